using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MasterEditorTWL;

namespace MasterEditorTWL.Tests
{
    /// <summary>A small TWL ROM built in code, laid out as ../shared/twl-rom.md says.</summary>
    static class TestRom
    {
        public const uint SdkCode = 0x05010000 | 30100;   // 5.1.30100

        public static byte[] Build()
        {
            byte[] rom = new byte[0x4000];
            Ascii("TESTTITLE").CopyTo(rom, 0x000);
            Ascii("ABCJ").CopyTo(rom, 0x00C);
            Ascii("01").CopyTo(rom, 0x010);
            rom[0x012] = 0x03;                 // TWL only
            rom[0x014] = 0x07;                 // 128Mbit
            rom[0x01D] = 0x01;                 // normal jump
            rom[0x01E] = 0x02;                 // ROM version
            Put(rom, 0x020, 0x1000);           // ARM9 static: offset
            Put(rom, 0x02C, 0x1000);           //              size
            Put(rom, 0x060, 0x00586000);
            Put(rom, 0x080, 0x3800);           // end of the NTR area
            rom[0x090] = 0x01;
            rom[0x092] = 0x02;
            rom[0x15E] = 0x34;
            rom[0x15F] = 0x12;
            Put(rom, 0x1B0, 0x01);             // Japan
            Put(rom, 0x1B4, 0x18);             // SD, NAND
            rom[0x1BF] = 0x02 | 0x08;          // EULA, Wi-Fi icon
            Put(rom, 0x230, 0x4A434241);
            Put(rom, 0x234, 0x00030004);       // user application on NAND
            Put(rom, 0x238, 16 * 1024);
            rom[0x2F0] = 0x80 | 0x0C;          // CERO B
            Put(rom, 0x1100, SdkCode);         // static SDK version
            new byte[] { 0x21, 0x06, 0xC0, 0xDE, 0xDE, 0xC0, 0x06, 0x21 }.CopyTo(rom, 0x1104);
            Ascii("[SDK+NINTENDO:WiFi]").CopyTo(rom, 0x2000);
            Ascii("[SDK+ACME:Sound]").CopyTo(rom, 0x2100);
            return rom;
        }

        public static void Put(byte[] rom, int off, uint val)
        {
            BitConverter.GetBytes(val).CopyTo(rom, off);
        }

        public static string Write(byte[] rom)
        {
            string path = Path.Combine(NewDir(), "test.srl");
            File.WriteAllBytes(path, rom);
            return path;
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "metwl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }
    }

    /// <summary>Builds Form1 the way the program does (settings from ../resource/ini.xml) and reaches its private parts.</summary>
    sealed class Probe : IDisposable
    {
        public readonly Form1 Form;

        public Probe(string ini = null)
        {
            string root = TestRom.NewDir();
            string resource = Path.Combine(root, "resource");
            Directory.CreateDirectory(resource);
            Directory.CreateDirectory(Path.Combine(root, "work"));
            foreach (string file in Directory.GetFiles(RepoResource()))
            {
                File.Copy(file, Path.Combine(resource, Path.GetFileName(file)));
            }
            if (ini != null)
            {
                File.WriteAllText(Path.Combine(resource, "ini.xml"), ini);
            }
            Environment.CurrentDirectory = Path.Combine(root, "work");
            Form = new Form1();
        }

        static string RepoResource()
        {
            string dir = Path.GetDirectoryName(typeof(Probe).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "resource", "ini.xml")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "resource");
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo info = typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null,
                args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray(), null);
            try
            {
                return info.Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs the action and closes each message box it opens; returns their captions.</summary>
        public static List<string> Dismissing(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        shown.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public RCSrl Srl
        {
            get { return Get<RCSrl>("hSrl"); }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
