/*
 * Makes the legacy code-page encodings available to the program by registering their provider in
 * the main form's static constructor, before any instance of the form is created.
 */
using System.Collections; // Für ArrayList
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Unicode;
using System.Windows.Forms;

using OpenCvSharp;
using OpenCvSharp.Extensions;
using Tesseract;

namespace Smart_Home_Center;

//Alias'ähnsetzungen für Bitmap
using Bitmap = System.Drawing.Bitmap;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

public partial class Form1_Main : Form
{
    /// <summary>
    /// The runtime runs this once, before the first instance or static member of the form is used.
    /// </summary>
    static Form1_Main()
    {
        // Without this provider, .NET offers only a few built-in encodings, and
        // Encoding.GetEncoding for a Windows code page such as 1252 throws.
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
    }
} 
