using System;

namespace hurra
{
    public class programpath
    {
        /// <summary>
        /// Returns the startup folder with a trailing directory separator, so subfolder names can be
        /// appended directly. When run from that IDE folder, the fixed install folder is used instead.
        /// </summary>
        public static string út()
        {
            string path = System.Windows.Forms.Application.StartupPath;
            path += System.IO.Path.DirectorySeparatorChar;
            if (path == @"C:\Program Files\Microsoft Visual Studio 8\Common7\IDE\")
            {
                path = @"C:\Program Files\Cyveno\Hurra\";
            }
            return path;
        }
        public static string path
        {
            get
            {
                return út();
            }
        }
        public static string Hátterek
        {
            get
            {
                return út() + "hatter" + System.IO.Path.DirectorySeparatorChar;
            }
        }
        public static string Képek
        {
            get
            {
                return út() + "kepek" + System.IO.Path.DirectorySeparatorChar;
            }
        }
        /// <summary>
        /// Data folder shared by all users for the high-score list. The folder is created on first
        /// use so that callers can write to it straight away.
        /// </summary>
        internal static String SikerlistaPath()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "Cyveno", "Hurra") + System.IO.Path.DirectorySeparatorChar;
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            return path;
        }
    }
}
