/*
 * Small helpers for the updater: the file name of a path, with or without its extension, and a
 * file's MD5 as 32 lowercase hexadecimal digits without separators.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace EveMeep_Updater
{
    public static class Helper
    {
        public static string GetFileName(string path, bool withExtension)
        {
            return withExtension ? Path.GetFileName(path) : Path.GetFileNameWithoutExtension(path);
        }

        public static string GetMD5HashFromFile(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(path))
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
        }
    }
}
