// Stand-in for the DVDProfilerHelper library's About box (outside code that can't be had): shows what the given
// assembly says of itself and closes with its button.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelviLin.DVDProfiler.DVDProfilerHelper
{
    public class AboutBox : Form
    {
        public AboutBox(Assembly assembly)
        {
            String title = GetAttribute<AssemblyTitleAttribute>(assembly)?.Title;

            Label infoLabel = new Label();

            infoLabel.Name = "InfoLabel";
            infoLabel.Location = new Point(12, 12);
            infoLabel.Size = new Size(300, 100);
            infoLabel.Text = String.Join(Environment.NewLine, new String[]
                {
                    title,
                    "Version " + assembly.GetName().Version,
                    GetAttribute<AssemblyCopyrightAttribute>(assembly)?.Copyright,
                    GetAttribute<AssemblyCompanyAttribute>(assembly)?.Company,
                    GetAttribute<AssemblyDescriptionAttribute>(assembly)?.Description,
                }.Where(line => !String.IsNullOrEmpty(line)));

            Button okButton = new Button();

            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(237, 118);
            okButton.Text = "OK";

            this.Controls.Add(infoLabel);
            this.Controls.Add(okButton);
            this.AcceptButton = okButton;
            this.ClientSize = new Size(324, 153);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + title;
        }

        private static T GetAttribute<T>(Assembly assembly) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }
    }
}
