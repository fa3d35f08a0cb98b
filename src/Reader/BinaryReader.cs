/*
 * Reads a binary file into an array holding one two-character hex string per byte, cuts such an
 * array into consecutive chunks of a set size, and computes a file's MD5 as lowercase hex. The
 * array from ReaderBinaryData has the shape ExcisionBinaryData takes. The MD5 hasher is shared
 * static state, created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RebootbleTapTool.Reader
{
    class BinaryReader
    {
        private static MD5 s_md5;

        /// <summary>
        /// read the binary data (to hex data) and return them by a string array.
        /// （这个方法，读取二进制文件并返回16进制字符串数组）
        /// </summary>
        public static string[] ReaderBinaryData(string binFilepath)
        {
            try
            {
                byte[] bytArray = File.ReadAllBytes(binFilepath);
                // An empty file returns null instead of an empty array, which is the same result
                // as a read failure.
                if (bytArray.Count() <= 0)
                {
                    return null;
                }
                // BitConverter.ToString writes uppercase pairs joined by dashes, so bytes
                // 0x0A,0xFF become "0A-FF", and splitting on '-' leaves one entry per byte.
                return (BitConverter.ToString(bytArray).Split('-'));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Excision the binary ，chop up the byte array into several parts of no more than excisionSize.
        /// (这个方法，分割二进制数组，分割成excisionSize大小的碎数据集并返回)
        /// </summary>
        public static List<string[]> ExcisionBinaryData(string[] binaryData, int excisionSize)
        {
            List<string[]> resultList = new List<string[]>();
            int size = binaryData.Count();
            for (int i = 0; i < size; i += excisionSize)
            {
                int curExcisionSize = excisionSize;
                // Only the last chunk can be shorter: 10 entries with size 4 give chunks of 4, 4
                // and 2.
                if (i + excisionSize > size)
                {
                    curExcisionSize = size - i;
                }

                string[] childBinaryData = new string[curExcisionSize];
                Array.Copy(binaryData, i, childBinaryData, 0, curExcisionSize);
                resultList.Add(childBinaryData);
            }
            return resultList;
        }

        private static MD5 MD5Obj
        {
            // The hasher is created on the first hash and reused by later calls.
            get { return s_md5 ?? (s_md5 = MD5.Create()); }
        }

        public static string GetMd5(string filePathName)
        {
            byte[] bytes = File.ReadAllBytes(filePathName);
            if (bytes == null || bytes.Length < 1)
            {
                // An empty file returns an empty string instead of the hash of zero bytes.
                return "";
            }
            byte[] bytHash = MD5Obj.ComputeHash(bytes);
            StringBuilder stb = new StringBuilder();
            foreach (byte byt in bytHash)
            {
                // The "x2" format writes each of the 16 hash bytes as two lowercase hex digits,
                // which gives a 32-character string.
                stb.Append(byt.ToString("x2"));
            }
            return stb.ToString();
        }
    }
}
