/*
 * Stores a rectangular cell range of a grid as four integer bounds: a starting row and column and
 * an ending row and column. Callers set and read these through plain properties, and the class
 * does not check or order the values.
 */
namespace RebootbleTapTool
{
    /// <summary>
    /// 这个类的作用是为了记录被选中的datagridview打印的哪些行和列
    /// 作用是复制的时候，只需要使用这个行和列来复制相应的内容
    /// </summary>
    class DataGridArea
    {
        #region Field and Property
        
        private int _fromRow;

        public int FromRow
        {
            set { _fromRow = value; }
            get { return _fromRow; }
        }
        private int _fromCol;

        public int FromCol
        {
            set { _fromCol = value; }
            get { return _fromCol; }
        }
        /// <summary>
        /// An end bound is not forced to be at or past its start bound, and any int value,
        /// including a negative one, is stored as given.
        /// </summary>
        private int _toRow;

        public int ToRow
        {
            set { _toRow = value; }
            get { return _toRow; }
        }
        private int _toCol;

        public int ToCol
        {
            set { _toCol = value; }
            get { return _toCol; }
        }
        
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridArea()
        {
        }
    }
}
