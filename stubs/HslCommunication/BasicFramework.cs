// Stand-in for HslCommunication.BasicFramework (replaces the HslCommunication library's numbered-order helper).
using System;
using System.IO;

namespace HslCommunication.BasicFramework
{
    /// <summary>
    /// Serial numbers "head + time + counter" (counter of numberLength digits), the counter kept in a file.
    /// </summary>
    public class SoftNumericalOrder
    {
        private readonly string textHead;
        private readonly string timeFormate;
        private readonly int numberLength;
        private readonly string fileSavePath;
        private readonly object sync = new object();

        public SoftNumericalOrder(string textHead, string timeFormate, int numberLength, string fileSavePath)
        {
            this.textHead = textHead;
            this.timeFormate = timeFormate;
            this.numberLength = numberLength;
            this.fileSavePath = fileSavePath;
        }

        public string GetNumericalOrder()
        {
            lock (sync)
            {
                long current = 0;
                if (File.Exists(fileSavePath))
                    long.TryParse(File.ReadAllText(fileSavePath).Trim(), out current);
                current++;
                File.WriteAllText(fileSavePath, current.ToString());
                return textHead + DateTime.Now.ToString(timeFormate) + current.ToString().PadLeft(numberLength, '0');
            }
        }

        public void ClearNumericalOrder()
        {
            lock (sync)
                File.WriteAllText(fileSavePath, "0");
        }
    }
}
