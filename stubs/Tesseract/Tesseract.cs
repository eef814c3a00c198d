// Stand-in for the Tesseract .NET wrapper (NuGet "Tesseract", not served here): only the members
// that Smart Home Center calls, handing the work to Debian's libtesseract 5 and Leptonica through
// their C API (packages tesseract-ocr, tesseract-ocr-eng).
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Tesseract
{
    public enum EngineMode { Default = 3 }

    public enum PageSegMode { SingleWord = 8 }

    /// <summary>Only named by an alias in Form1_Main.Konstruktor.cs.</summary>
    public enum StackType { }

    internal static class Native
    {
        const string Tess = "libtesseract.so.5", Lept = "liblept.so.5";

        [DllImport(Tess)] public static extern IntPtr TessVersion();
        [DllImport(Tess)] public static extern IntPtr TessBaseAPICreate();
        [DllImport(Tess)] public static extern int TessBaseAPIInit3(IntPtr api, byte[] datapath, byte[] language);
        [DllImport(Tess)] public static extern int TessBaseAPISetVariable(IntPtr api, byte[] name, byte[] value);
        [DllImport(Tess)] public static extern void TessBaseAPISetPageSegMode(IntPtr api, int mode);
        [DllImport(Tess)] public static extern void TessBaseAPISetImage2(IntPtr api, IntPtr pix);
        [DllImport(Tess)] public static extern IntPtr TessBaseAPIGetUTF8Text(IntPtr api);
        [DllImport(Tess)] public static extern void TessDeleteText(IntPtr text);
        [DllImport(Tess)] public static extern void TessBaseAPIClear(IntPtr api);
        [DllImport(Tess)] public static extern void TessBaseAPIEnd(IntPtr api);
        [DllImport(Tess)] public static extern void TessBaseAPIDelete(IntPtr api);
        [DllImport(Lept)] public static extern IntPtr pixReadMem(byte[] data, UIntPtr size);
        [DllImport(Lept)] public static extern void pixDestroy(ref IntPtr pix);

        /// <summary>A NUL-terminated UTF-8 string for the C API.</summary>
        public static byte[] Utf8(string s) => Encoding.UTF8.GetBytes(s + "\0");

        /// <summary>Decodes a NUL-terminated UTF-8 string (net48 has no Marshal.PtrToStringUTF8).</summary>
        public static string FromUtf8(IntPtr p)
        {
            if (p == IntPtr.Zero) return "";
            int n = 0;
            while (Marshal.ReadByte(p, n) != 0) n++;
            byte[] bytes = new byte[n];
            Marshal.Copy(p, bytes, 0, n);
            return Encoding.UTF8.GetString(bytes);
        }
    }

    public class TesseractEngine : IDisposable
    {
        IntPtr handle;

        /// <summary>The library's version, e.g. "5.3.0".</summary>
        public static string Version => Native.FromUtf8(Native.TessVersion());

        /// <param name="datapath">the tessdata folder itself, e.g. /usr/share/tesseract-ocr/5/tessdata</param>
        /// <param name="engineMode">Default only, which is what TessBaseAPIInit3 uses</param>
        public TesseractEngine(string datapath, string language, EngineMode engineMode)
        {
            handle = Native.TessBaseAPICreate();
            if (Native.TessBaseAPIInit3(handle, Native.Utf8(datapath), Native.Utf8(language)) != 0)
            {
                Dispose();
                throw new InvalidOperationException("Tesseract: language '" + language + "' could not be loaded from '" + datapath + "'.");
            }
        }

        public bool SetVariable(string name, string value) =>
            Native.TessBaseAPISetVariable(handle, Native.Utf8(name), Native.Utf8(value)) != 0;

        /// <summary>Sets the image; the recognition runs when the page's text is asked for.</summary>
        public Page Process(Pix image, PageSegMode pageSegMode)
        {
            Native.TessBaseAPISetPageSegMode(handle, (int)pageSegMode);
            Native.TessBaseAPISetImage2(handle, image.Handle);
            return new Page(handle);
        }

        public void Dispose()
        {
            if (handle == IntPtr.Zero) return;
            Native.TessBaseAPIEnd(handle);
            Native.TessBaseAPIDelete(handle);
            handle = IntPtr.Zero;
        }
    }

    public class Page : IDisposable
    {
        readonly IntPtr api;

        internal Page(IntPtr api) { this.api = api; }

        public string GetText()
        {
            IntPtr text = Native.TessBaseAPIGetUTF8Text(api);
            try { return Native.FromUtf8(text); }
            finally { if (text != IntPtr.Zero) Native.TessDeleteText(text); }
        }

        public void Dispose() => Native.TessBaseAPIClear(api);
    }

    public class Pix : IDisposable
    {
        internal IntPtr Handle;

        Pix(IntPtr handle) { Handle = handle; }

        /// <summary>Decodes an image file held in memory (BMP, PNG, JPEG, ...).</summary>
        public static Pix LoadFromMemory(byte[] bytes)
        {
            IntPtr pix = Native.pixReadMem(bytes, (UIntPtr)bytes.Length);
            if (pix == IntPtr.Zero) throw new ArgumentException("Leptonica could not read the image.");
            return new Pix(pix);
        }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero) Native.pixDestroy(ref Handle);
        }
    }
}
