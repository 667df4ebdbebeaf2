using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BridaFen.SymSuite.Config.DVMRe;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DVMRe.Tests
{
    /// <summary>
    /// The control as a host program starts it: the sample configuration, a save delegate of the
    /// test's own, and a shown form, so that Load runs.
    /// </summary>
    internal sealed class Host : IDisposable
    {
        public readonly List<string> Saved = new List<string>();
        public Func<string, bool> Save = xml => true;
        public readonly WRConfigControl Control;
        private readonly Form form;

        public Host()
        {
            Control = new WRConfigControl(File.ReadAllText("DVMRe.xml"), xml => { Saved.Add(xml); return Save(xml); });
            form = new Form { ClientSize = Control.Size };
            form.Controls.Add(Control);
            form.Show();
            Application.DoEvents();
        }

        public string Param(string group, string name)
        {
            return Control.GetNode("//GroupElement[@name='" + group + "']/ParamElement[@name='" + name + "']").Attributes["value"].Value;
        }

        /// <summary>Lists each parameter whose value in the control's XML differs from the file.</summary>
        public List<string> ChangedFromFile()
        {
            var changed = new List<string>();
            var file = new XmlDocument();
            file.Load("DVMRe.xml");
            foreach (XmlElement param in file.SelectNodes("//ParamElement"))
            {
                string path = "//GroupElement[@name='" + ((XmlElement)param.ParentNode).GetAttribute("name") + "']/ParamElement[@name='" + param.GetAttribute("name") + "']";
                string value = Control.GetNode(path).Attributes["value"].Value;
                if (value != param.GetAttribute("value"))
                {
                    changed.Add(path + "=" + value);
                }
            }
            return changed;
        }

        /// <summary>Reads a private field: the control's own, or the text of Mono's message box.</summary>
        public static T Private<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs act, closes the message box that it shows and returns the box's text.</summary>
        public static string Message(Action act)
        {
            string text = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            timer.Stop();
                            text = Private<string>(open, "msgbox_text");
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                act();
            }
            return text;
        }

        public string ClickOK()
        {
            return Message(() => Private<Button>(Control, "btnOK").PerformClick());
        }

        public void Dispose()
        {
            form.Dispose();
        }
    }
}
