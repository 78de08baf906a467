using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Fonts;

namespace Dallenex
{
    /// <summary>
    /// Gives PDFsharp its fonts: every family the receipts ask for (Verdana, Courier New,
    /// "Calibri (Body)"...) is drawn in DejaVu Sans, bold in DejaVu Sans Bold. The font files are
    /// looked up under the system font folder (Debian package fonts-dejavu-core).
    /// </summary>
    public class PdfFontResolver : IFontResolver
    {
        private const string Regular = "DejaVuSans.ttf";
        private const string Bold = "DejaVuSans-Bold.ttf";

        private readonly Dictionary<string, byte[]> fonts = new Dictionary<string, byte[]>();

        /// <summary>Makes this the resolver of every PDF the program writes. Call once at start.</summary>
        public static void Install()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? Bold : Regular);
        }

        public byte[] GetFont(string faceName)
        {
            lock (fonts)
            {
                byte[] data;
                if (!fonts.TryGetValue(faceName, out data))
                {
                    data = File.ReadAllBytes(Find(faceName));
                    fonts[faceName] = data;
                }
                return data;
            }
        }

        private static string Find(string fileName)
        {
            foreach (string folder in new[] { "/usr/share/fonts", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts) })
            {
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) continue;
                foreach (string path in Directory.EnumerateFiles(folder, fileName, SearchOption.AllDirectories))
                    return path;
            }
            throw new FileNotFoundException("Font " + fileName + " was not found under /usr/share/fonts: install the package fonts-dejavu-core.", fileName);
        }
    }
}
