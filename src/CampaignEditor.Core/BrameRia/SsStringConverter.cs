/*
 * Wraps a native string-checking library. Each public method encodes its input as a
 * zero-terminated UTF-8 buffer, pins the buffers, and makes one native call. It then turns the
 * result into a bool or a string, stripping zero bytes from both ends. The static constructor sets
 * the DLL search path before any native call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CampaignEditor.BrameRia
{
	public static class SsStringConverter
	{
		#region CPP库函数导入管理
		// DON'T CHANGE THIS!!
		public enum Argument
		{
			NONE = 0,
			IS_CTRL_CODE = 0x0001,
			IS_SPACE = 0x0002,
			IS_ASCII = 0x0004,
			IS_MULTI = 0x0008,
			IS_DEPENDENCE = 0x0010,
			NEED_MAPPING = 0x0020,
			VALID_KW = 0x0040,
			VALID_TEXT_AD = 0x0080,
		};

		/// <summary>
		/// Each extern below is a Cdecl export of ss_string_check.dll that takes a zero-terminated
		/// UTF-8 buffer and an integer mode.
		/// </summary>
		[DllImport("ss_string_check.dll", CallingConvention = CallingConvention.Cdecl)]
		static private extern int check_string(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] buffer,
			uint mode
			);

		[DllImport("ss_string_check.dll", CallingConvention = CallingConvention.Cdecl)]
		static private extern int good_string(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] buffer,
			uint mode,
			[Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]
			byte[] bytes
			);

		[DllImport("ss_string_check.dll", CallingConvention = CallingConvention.Cdecl)]
		static private extern int bad_string(
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] buffer,
			uint mode,
			[Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]
			byte[] bytes
			);

		[DllImport("ss_string_check.dll", CallingConvention = CallingConvention.Cdecl)]
		static private extern int dedupe_string(
			[In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]
			byte[] buffer,
			uint mode,
			[In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)]
			byte[] replaceString,
			[Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]
			byte[] bytes
			);

		[DllImport("ss_string_check.dll", CallingConvention = CallingConvention.Cdecl)]
		static private extern int trim_string(
			[In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]
			byte[] buffer,
			uint mode,
			[In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]
			byte[] bytes
			);
		#endregion


		/// <summary>
		/// Runs before any member of this class is first used, so the x86 folder is on the search
		/// path before ss_string_check.dll is loaded.
		/// </summary>
		static SsStringConverter()
		{
			Utilities.SetDllDirectory();
		}


		/// <summary>
		/// Any nonzero native result becomes true; zero becomes false.
		/// </summary>
		public static bool CheckString(string text, Argument mode)
		{
			GCHandle bytePin = default(GCHandle);
			byte[] byteText = CreateBuffer(text);
			try
			{
				// Pinning holds the array at a fixed address during the native call, and the
				// finally block frees the handle only if Alloc actually created it.
				bytePin = GCHandle.Alloc(byteText, GCHandleType.Pinned);
				int res = check_string(byteText, (uint)mode);
				return Convert.ToBoolean(res);
			}
			finally
			{
				if (bytePin.IsAllocated)
				{
					bytePin.Free();
				}
			}
		}

		public static string BadString(string text)
		{
			GCHandle bytePin = default(GCHandle);
			GCHandle resBytePin = default(GCHandle);
			byte[] byteText = CreateBuffer(text);
			try
			{
				bytePin = GCHandle.Alloc(byteText, GCHandleType.Pinned);
				// The output is as long as the input including its terminator, so unused bytes
				// stay zero and Trim removes them after decoding.
				byte[] resBytes = new byte[byteText.Length];
				resBytePin = GCHandle.Alloc(resBytes, GCHandleType.Pinned);
				bad_string(byteText, 1 << 0, resBytes);
				return Encoding.UTF8.GetString(resBytes).Trim('\0');
			}
			finally
			{
				if (bytePin.IsAllocated)
				{
					bytePin.Free();
				}
				if (resBytePin.IsAllocated)
				{
					resBytePin.Free();
				}
			}
		}

		public static string DedupelicateString(string text)
		{
			byte[] byteText = CreateBuffer(text);
			byte[] replaceBytes = CreateBuffer(" ");

			GCHandle bytePin = default(GCHandle);
			GCHandle replacePin = default(GCHandle);
			GCHandle resBytePin = default(GCHandle);

			try
			{
				byte[] resBytes = new byte[byteText.Length];

				bytePin = GCHandle.Alloc(byteText, GCHandleType.Pinned);
				replacePin = GCHandle.Alloc(replaceBytes, GCHandleType.Pinned);
				resBytePin = GCHandle.Alloc(resBytes, GCHandleType.Pinned);

				// A single encoded space goes in as the replacement string, with mode bit 1.
				dedupe_string(byteText, 1 << 1, replaceBytes, resBytes);
				return Encoding.UTF8.GetString(resBytes).Trim('\0');
			}
			finally
			{
				if (bytePin.IsAllocated)
				{
					bytePin.Free();
				}
				if (replacePin.IsAllocated)
				{
					replacePin.Free();
				}
				if (resBytePin.IsAllocated)
				{
					resBytePin.Free();
				}
			}
		}

		public static string TrimString(string text)
		{
			GCHandle bytePin = default(GCHandle);
			GCHandle resBytePin = default(GCHandle);
			byte[] byteText = CreateBuffer(text);
			try
			{
				byte[] resBytes = new byte[byteText.Length];

				bytePin = GCHandle.Alloc(byteText, GCHandleType.Pinned);
				resBytePin = GCHandle.Alloc(resBytes, GCHandleType.Pinned);

				// Mode 2 is a literal here, and only the filled result buffer is read, not the
				// returned int.
				trim_string(byteText, 2, resBytes);
				string resText = Encoding.UTF8.GetString(resBytes);
				return resText.Trim('\0');
			}
			finally
			{
				if (bytePin.IsAllocated)
				{
					bytePin.Free();
				}
				if (resBytePin.IsAllocated)
				{
					resBytePin.Free();
				}
			}
		}


		/// <summary>
		/// Adds one trailing zero byte, so "ab" becomes {0x61, 0x62, 0}; a null text throws from
		/// GetByteCount.
		/// </summary>
		private static byte[] CreateBuffer(string text)
		{
			int count = Encoding.UTF8.GetByteCount(text);
			byte[] byteText = new byte[count + 1];
			byteText[count] = 0;
			Encoding.UTF8.GetBytes(text, 0, text.Length, byteText, 0);
			return byteText;
		}
	}
}
