using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using NativeInterop;

namespace App.Recording
{
	/// <summary>
	/// Static helpers that hand command strings to the Windows multimedia command interface; every
	/// call ignores the returned status and passes no return buffer or callback.
	/// </summary>
	internal class AudioRecorder
	{
		[DllImport("winmm.dll", EntryPoint = "mciSendString")]
		private static extern long MciSendString(string command, StringBuilder returnString, int returnLength, IntPtr callback);

		public static void ConfigureRecorder(object fileName, bool appendOption)
		{
			MciSendString((string)AudioRecorder.ConcatThree(NativeLoader.ReadEncryptedString(9530), fileName, NativeLoader.ReadEncryptedString(9546)), null, 0, IntPtr.Zero);
			MciSendString((string)AudioRecorder.ConcatTwo(NativeLoader.ReadEncryptedString(9614), appendOption ? NativeLoader.ReadEncryptedString(9646) : string.Empty), null, 0, IntPtr.Zero);
		}

		public static void RecordToTempFile(object data, bool appendOption)
		{
			// The bytes must be on disk before the open command below, because that command names
			// a file in the temporary folder.
			AudioRecorder.SaveBytes(data, AudioRecorder.ConcatTwo(AudioRecorder.GetTempDirectory(), NativeLoader.ReadEncryptedString(9664)));
			MciSendString((string)AudioRecorder.ConcatThree(NativeLoader.ReadEncryptedString(9692), AudioRecorder.GetTempDirectory(), NativeLoader.ReadEncryptedString(9708)), null, 0, IntPtr.Zero);
			// With appendOption false, an empty string is appended, so the command carries no
			// extra option.
			MciSendString((string)AudioRecorder.ConcatTwo(NativeLoader.ReadEncryptedString(9800), appendOption ? NativeLoader.ReadEncryptedString(9832) : string.Empty), null, 0, IntPtr.Zero);
		}

		public static void OpenRecorder()
		{
			MciSendString(NativeLoader.ReadEncryptedString(9850), null, 0, IntPtr.Zero);
		}

		public static void CloseRecorder()
		{
			MciSendString(NativeLoader.ReadEncryptedString(9882), null, 0, IntPtr.Zero);
		}

		private static void WriteBytesToFile(object data, object path)
		{
			// An existing file is never overwritten, so a stale or partial file from an earlier
			// run is reused as is.
			if (AudioRecorder.FileExists(path))
			{
				return;
			}
			// OpenOrCreate is reached only when the file is missing, so it always creates a new
			// file here.
			FileStream fileStream = new FileStream((string)path, FileMode.OpenOrCreate);
			BinaryWriter binaryWriter = new BinaryWriter(fileStream);
			byte[] bufferBytes = (byte[])data;
			for (int i = 0; i < bufferBytes.Length; i++)
			{
				AudioRecorder.WriteByte(binaryWriter, bufferBytes[i]);
			}
			// The writer is closed before the stream; neither is closed if a write throws.
			AudioRecorder.CloseWriter(binaryWriter);
			AudioRecorder.CloseStream(fileStream);
		}

		internal static object ConcatThree(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		internal static object ConcatTwo(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		internal static object GetTempDirectory()
		{
			return Path.GetTempPath();
		}

		internal static void SaveBytes(object data, object path)
		{
			WriteBytesToFile(data, path);
		}

		internal static bool FileExists(object path)
		{
			return File.Exists((string)path);
		}

		internal static void WriteByte(object writer, byte value)
		{
			((BinaryWriter)writer).Write(value);
		}

		internal static void CloseWriter(object writer)
		{
			((BinaryWriter)writer).Close();
		}

		internal static void CloseStream(object stream)
		{
			((Stream)stream).Close();
		}
	}
}
