// Plays the host program, which is not part of this project: it hands WRConfigControl a
// configuration file and, in place of the recorder, which can't be had here, saves the XML the
// control sends back into that same file.
using System;
using System.IO;
using System.Windows.Forms;
using BridaFen.SymSuite.Config.DVMRe;

namespace DVMReExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DVMRe.xml");
            SaveXmlToDevice save = xml =>
            {
                File.WriteAllText(path, xml);
                return true;
            };
            var control = new WRConfigControl(File.ReadAllText(path), save);
            var form = new Form { Text = "DVMRe configuration - " + path, ClientSize = control.Size };
            form.Controls.Add(control);
            Application.Run(form);
        }
    }
}
