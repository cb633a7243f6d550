// Stand-in for PDFsharp's own font lookup, which asks Windows GDI (GetDC) and throws under Mono: finds the font files on
// this machine through fontconfig's fc-match. Set once at start: GlobalFontSettings.FontResolver = new FontResolver();
using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace Stubs
{
    public class FontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string style = isBold && isItalic ? "Bold Italic" : isBold ? "Bold" : isItalic ? "Italic" : "Regular";
            ProcessStartInfo psi = new ProcessStartInfo("fc-match", "-f %{file} \"" + familyName + ":style=" + style + "\"")
            { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                string file = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return new FontResolverInfo(file);
            }
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
