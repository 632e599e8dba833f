/*
 * Reads and writes INI values, either through the kernel32 profile functions for the path fixed at
 * construction, or in GetINIString by parsing a given file's text directly. The two profile
 * methods write nothing, or return the caller's default, when the path, section or key is empty or
 * the path does not end in "ini".
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace BRASAVIK
{
    public class IniFile
    {
        private string path;  //INI路径  

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //构造方法
        public IniFile(string IniPath)
        {
            path = IniPath;
        }
        //写入INI文件

        public void IniWriteValue(string Section, string Key, string Value)
        {
            if (this.path == "" || Section == "" || Key == "")
                return;
            // EndsWith here is case-sensitive, so a path ending in "INI" is skipped silently.
            if (!this.path.EndsWith("ini")) return;//保证是.ini文件 

            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        //读出INI文件

        public string IniReadValue(string Section, string Key,string Default)
        {
            if (this.path == "" || Section == "" || Key == "") return Default;
            if (!this.path.EndsWith("ini"))//保证是.ini文件 
                return Default;

            // Values longer than the 255-character buffer come back cut short.
            StringBuilder temp = new StringBuilder(255);
            string result = "";  // 读出默认值为空

            GetPrivateProfileString(Section, Key, "", temp, 255, this.path);
            result = temp.ToString();

            // The API is given an empty default, so a key stored with an empty value and a missing
            // key both return Default.
            if (string.IsNullOrEmpty(result)) return  Default;
            return result;
        }

        /// <summary>
        /// Parses the file by hand instead of through the profile API; the content is split into
        /// lines, each treated as one entry.
        /// </summary>
        public string GetINIString(string ApplicationName, string KeyName, string Default, string FileName)
        {
            string[] strArray = new string[0];
            try
            {
                // Any failure opening or reading the file returns Default. Splitting on both \r
                // and \n leaves empty entries between CRLF pairs, and these never match a header
                // or a key.
                StreamReader streamReader = new StreamReader(FileName, Encoding.Default);
                string s = streamReader.ReadToEnd();
                streamReader.Close();
                strArray = s.Split('\r', '\n');
            }
            catch
            {
                return Default;
            }
            for (int index1 = 0; index1 < strArray.GetLength(0); ++index1)
            {
                if (strArray[index1].Trim().ToUpper() == '[' + ApplicationName.Trim().ToUpper()+']')
                {
                    for (int index2 = index1 + 1; index2 < strArray.GetLength(0); ++index2)
                    {
                        string str = strArray[index2].Trim();
                        // Reaching the next section header ends the search with Default.
                        if (str.Length > 0 && str[0] == '[' && str[str.Length - 1] == ']')
                            return Default;
                        // Spaces are removed before comparing, so the line "  Port = 3" matches
                        // key Port case-insensitively. The value returned is the text after the
                        // first '=' on the original line, here " 3" with its leading space.
                        string strNoSpace = strArray[index2].TrimStart().Replace(" ","");
                        if (strNoSpace.Substring(0, Math.Min(KeyName.Length + 1, strNoSpace.Length)).ToUpper() == KeyName.ToUpper() + "=")
                            return strArray[index2].Substring(strArray[index2].IndexOf('=') + 1);
                    }
                    return Default;
                }
            }
            return Default;
        }

    }
}
