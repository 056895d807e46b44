/*
 * Wraps SharpZipLib to pack one file or a directory's top-level files into a zip archive, to
 * unpack an archive into a folder, and to convert between strings and UTF-8 bytes. The packing
 * methods write through a ZipOutputStream and call Finish, which writes the archive's central
 * directory, before Close. Unpacking reads entries in order from a ZipInputStream, resolves each
 * entry to a full path under the destination, and copies its bytes in 2048-byte chunks. The
 * methods share no state.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Checksums;
using ICSharpCode.SharpZipLib.Zip;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{//"ICSharpCode.SharpZipLib.Zip"需要引用这个DLl文件
    /// <summary>
    /// ZIP 压缩文件工具
    /// </summary>
    public sealed class ZipUtil
    {
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="FileToZip">要压缩的文件名(包含路径)</param>
        /// <param name="ZipedFile">压缩后的文件名(包含路径)</param>
        /// <param name="CompressionLevel">压缩等级</param>
        /// <param name="BlockSize">块大小</param>
        public static void ZipFile(string FileToZip, string ZipedFile, int CompressionLevel, int BlockSize)
        {
            //如果文件没有找到，则报错  
            if (!File.Exists(FileToZip))
            {
                // Thrown before any stream is opened, so a missing input leaves no output file
                // behind.
                throw new FileNotFoundException("指定要压缩的文件: " + FileToZip + " 不存在!");
            }

            FileStream readStream = new FileStream(FileToZip, FileMode.Open, FileAccess.Read);
            // File.Create overwrites any existing file at ZipedFile.
            FileStream writeStream = File.Create(ZipedFile);
            ZipOutputStream zipStream = new ZipOutputStream(writeStream);
            // The single entry is always named "ZippedFile", whatever the source file is called,
            // so extracting the archive yields a file of that name.
            ZipEntry zipEntry = new ZipEntry("ZippedFile");
            zipStream.PutNextEntry(zipEntry);
            // The level applies to data written after this call; SharpZipLib accepts 0 (store
            // only) to 9 (best).
            zipStream.SetLevel(CompressionLevel);
            byte[] buffer = new byte[BlockSize];

            // The first block is read before the loop. For a 5000-byte file with BlockSize 2048,
            // this reads 2048, then the loop reads 2048 and 904, and stops when total reaches
            // 5000.
            int sizeRead = readStream.Read(buffer, 0, buffer.Length);
            zipStream.Write(buffer, 0, sizeRead);
            long total = sizeRead;
            try
            {
                while (total < readStream.Length)
                {
                    var p = readStream.Read(buffer, 0, buffer.Length);
                    zipStream.Write(buffer, 0, p);
                    total += p;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            zipStream.Finish();
            zipStream.Close();
            readStream.Close();
        }

        /// <summary>
        /// args[0] is the source directory and args[1] the archive path; only files directly in
        /// that directory are packed, not subdirectories.
        /// </summary>
        public static void ZipFileMain(string[] args)
        {
            string[] filenames = Directory.GetFiles(args[0]);  //public static string[] GetFiles(string path)返回所包含的文件的名称给定目录中，path :目录的路径，Directory 包含一个指定的目录的名称中的文件
            Crc32 crc = new Crc32();
            ZipOutputStream s = new ZipOutputStream(File.Create(args[1]));
            s.SetLevel(6);
            foreach (string file in filenames)          //解析文件数组
            {
                FileStream fs = File.OpenRead(file);     //文件流读取文件
                // Each file is read whole into one buffer sized to its length.
                byte[] buffer = new byte[fs.Length];     //实例文件大小的字节数组
                fs.Read(buffer, 0, buffer.Length);
                // The entry name is the path returned by GetFiles, so it includes the directory
                // passed in args[0].
                ZipEntry entry = new ZipEntry(file);
                entry.DateTime = DateTime.Now;
                entry.Size = fs.Length;
                fs.Close();
                // Reset per file so each entry's CRC covers only its own bytes.
                crc.Reset();
                crc.Update(buffer);
                entry.Crc = crc.Value;
                s.PutNextEntry(entry);
                s.Write(buffer, 0, buffer.Length);
            }
            s.Finish();
            s.Close();
        }

        public static string ConvertToString(byte[] data)
        {
            return Encoding.GetEncoding("utf-8").GetString(
                data,
                0,
                data.Length);
        }

        public static byte[] ConvertToArray(string str)
        {
            return Encoding.GetEncoding("utf-8").GetBytes(str);
        }

        /// <summary>
        /// 解压指定的zip文件到指定目录下
        /// </summary>
        /// <param name="stZipPath">需要解压的zip文件路径</param>
        /// <param name="stDestPath">压缩包解压到的目标文件夹</param>
        public static void UnZipFile(string stZipPath, string stDestPath)
        {
            // The trailing separator keeps the later prefix check from accepting a sibling folder,
            // for example "out2" when the destination is "out".
            if (!(stDestPath.EndsWith(Path.DirectorySeparatorChar.ToString())))
                stDestPath += Path.DirectorySeparatorChar;

            string destFullPath = Path.GetFullPath(stDestPath);
            if (!destFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                destFullPath += Path.DirectorySeparatorChar;

            ZipInputStream inputStream = new ZipInputStream(File.OpenRead(stZipPath));
            try
            {
                ZipEntry theEntry;
                while ((theEntry = inputStream.GetNextEntry()) != null)
                {
                    // For a directory entry such as "a/b/", the file-name part is empty and only
                    // the folder path remains.
                    string path = stDestPath + Path.GetDirectoryName(theEntry.Name) +
                        Path.DirectorySeparatorChar + Path.GetFileName(theEntry.Name);
                    string fullPath = Path.GetFullPath(path);
                    // An entry such as "../x.txt" resolves outside the destination and raises
                    // IOException, which stops extraction; files already written stay on disk.
                    if (!fullPath.StartsWith(destFullPath, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException("压缩包中的条目: " + theEntry.Name + " 不在目标文件夹内!");
                    }
                    path = fullPath;
                    // Directory entries write no file, so this call is what creates their folders.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));

                    if (!theEntry.IsDirectory)
                    {
                        FileStream fs = File.Create(path);
                        try
                        {
                            int nSize = 2048;
                            byte[] buf = new byte[2048];

                            try
                            {
                                while (true)
                                {
                                    // Read returns 0 at the end of the current entry, not at the
                                    // end of the archive.
                                    nSize = inputStream.Read(buf, 0, buf.Length);

                                    if (nSize > 0)
                                        fs.Write(buf, 0, nSize);
                                    else
                                        break;
                                }
                            }
                            catch
                            {
                                // On a read failure, the partial file is closed and deleted before
                                // the exception is rethrown.
                                fs.Dispose();
                                File.Delete(path);
                                throw;
                            }
                        }
                        finally
                        {
                            if (fs != null) fs.Dispose();
                        }
                    }
                }
            }
            finally
            {
                if (inputStream != null) inputStream.Dispose();
            }
        }
    }
}
