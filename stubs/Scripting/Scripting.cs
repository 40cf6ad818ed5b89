// Stands in for the Microsoft Scripting Runtime (scrrun.dll): FileSystemObject and TextStream over System.IO.
using System;
using System.IO;
using System.Text;

namespace Scripting
{
    public enum IOMode { ForReading = 1, ForWriting = 2, ForAppending = 8 }

    public enum Tristate { TristateTrue = -1, TristateFalse = 0, TristateUseDefault = -2, TristateMixed = -2 }

    public class FileSystemObject
    {
        // ANSI jak na polskim Windows (cp1250); ścieżki z '\' działają też na Linuksie
        internal static readonly Encoding Ansi = GetAnsi();

        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1250); } catch { return Encoding.Default; }
        }

        internal static string P(string p)
        {
            return Path.DirectorySeparatorChar == '/' && p != null ? p.Replace('\\', '/') : p;
        }

        public bool FileExists(string FileSpec) { return File.Exists(P(FileSpec)); }

        public bool FolderExists(string FolderSpec) { return Directory.Exists(P(FolderSpec)); }

        /// <summary>
        /// Paths go straight to File.Copy, so wildcards and a folder as destination are not
        /// handled, though the real CopyFile accepts both.
        /// </summary>
        public void CopyFile(string Source, string Destination, bool OverWriteFiles = true)
        {
            File.Copy(P(Source), P(Destination), OverWriteFiles);
        }

        public void DeleteFile(string FileSpec, bool Force = false)
        {
            string p = P(FileSpec);
            if (!Force && (File.GetAttributes(p) & FileAttributes.ReadOnly) != 0)
                throw new UnauthorizedAccessException("Permission denied");
            File.Delete(p);
        }

        public void CreateFolder(string FolderPath)
        {
            string p = P(FolderPath).TrimEnd('/', '\\');
            if (Directory.Exists(p) || File.Exists(p)) throw new IOException("File already exists");
            string parent = Path.GetDirectoryName(p);
            if (!string.IsNullOrEmpty(parent) && !Directory.Exists(parent)) throw new DirectoryNotFoundException("Path not found");
            Directory.CreateDirectory(p);
        }

        /// <summary>
        /// Format is ignored and files always use the single-byte code page, whereas the real
        /// FileSystemObject opens the file as UTF-16 for TristateTrue.
        /// </summary>
        public TextStream OpenTextFile(string FileName, IOMode IOMode = IOMode.ForReading, bool Create = false, Tristate Format = Tristate.TristateFalse)
        {
            string p = P(FileName);
            if (!File.Exists(p))
            {
                if (!Create) throw new FileNotFoundException("File not found", FileName);
                File.WriteAllBytes(p, new byte[0]);
            }
            if (IOMode == IOMode.ForReading)
                return new TextStream(new StreamReader(p, Ansi, false), null);
            return new TextStream(null, new StreamWriter(p, IOMode == IOMode.ForAppending, Ansi));
        }
    }

    public class FileSystemObjectClass : FileSystemObject { }

    public class TextStream
    {
        StreamReader r;
        StreamWriter w;

        internal TextStream(StreamReader reader, StreamWriter writer) { r = reader; w = writer; }

        public bool AtEndOfStream { get { return r.EndOfStream; } }

        public string ReadLine()
        {
            string s = r.ReadLine();
            if (s == null) throw new EndOfStreamException("Input past end of file");
            return s;
        }

        public string ReadAll()
        {
            string s = r.ReadToEnd();
            if (s.Length == 0) throw new EndOfStreamException("Input past end of file");
            return s;
        }

        public void Write(string Text) { w.Write(Text); }

        public void WriteLine(string Text = "") { w.Write(Text + "\r\n"); }

        public void Close()
        {
            if (r != null) r.Close();
            if (w != null) w.Close();
        }
    }
}
