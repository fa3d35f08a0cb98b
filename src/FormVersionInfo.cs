/*
 * Shows the version dialog: on load it applies form messages, sets the product caption and
 * shortens the executing assembly's version for the label, and the close button closes then
 * disposes the form.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using FromReadModelTestTool.Handle;

namespace RebootbleTapTool
{
    public partial class FormVersionInfo : Form
    {
        public FormVersionInfo()
        {
            InitializeComponent();
        }

        #region "コントロールのイベント"
        private void FormVersionInfo_Load(object sender, EventArgs e)
        {
            // フォームにメッセージを適用
            CommandHandle.LoadFormMessage(this, false);

            lb_versionInfo.Text = "自動リブートタップ制御ソフトウェア";

            // アセンブリの取得
            var asembly = Assembly.GetExecutingAssembly();
            // バージョンの取得
            var str = asembly.GetName().Version.ToString();
            int i = str.LastIndexOf('.');
            str = str.Substring(0, i);
            i = str.LastIndexOf('.');
            str = str.Substring(0, i) + str.Substring(i + 1);
            lb_version.Text = "Ver." + str;
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        #endregion
    }
}
