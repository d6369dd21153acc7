/*
 * A Windows Forms tool that collects durations typed or pasted as hours:minutes:seconds or
 * minutes:seconds and stores each one in the left list as a zero-padded "hh:mm:ss" string. Calc is
 * shared by both sides: it sums a list and writes three results, which are hh:mm:ss, minutes to
 * two decimals, and whole minutes. The right list is filled only by Move, which appends the left
 * side's current total. CalcSeconds parses every list item as three colon-separated integers, and
 * both ways of adding items produce that shape. The copy handlers put the results on the
 * clipboard, either singly, as a tab-separated pair, or as a table.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MelviLin.DVDProfiler.DVDProfilerHelper;

namespace MelviLin.DVDProfiler.AddingTime
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Dots and commas become colons, so "1.5" and "1,5" both split into "1" and "5". On any
        /// rejected input a message is shown and the method returns, leaving the input box and the
        /// list untouched. An empty part, as in "1::2", fails TryParse and is reported as "Not a
        /// Number".
        /// </summary>
        private void AddButton_Click(Object sender, EventArgs e)
        {
            string[] parts;

            string text = this.InputTextBox.Text.Replace(".", ":").Replace(",", ":");

            parts = text.Split(':');

            if ((parts.Length != 2) && (parts.Length != 3))
            {
                MessageBox.Show("Invalid Time Format!");

                return;
            }
            else
            {
                text = String.Empty;

                foreach (string part in parts)
                {
                    int timePart;

                    if (!Int32.TryParse(part, out timePart))
                    {
                        MessageBox.Show("Not a Number: " + part);

                        return;
                    }
                    else
                    {
                        // Every part lies from 0 to 59, including the hours part, so a single entry
                        // is at most 59:59:59.
                        if ((timePart < 0) || (timePart > 59))
                        {
                            MessageBox.Show("Invalid Time Part: " + part);

                            return;
                        }
                        else
                        {
                            // The custom format "00:" pads the number to two digits and appends a
                            // literal colon, so 5 becomes "05:".
                            text += timePart.ToString("00:");
                        }
                    }
                }

                // Drops the colon that the last part left behind, so "01:05:" becomes "01:05".
                text = text.Substring(0, text.Length - 1);

                // Two parts are read as minutes:seconds, so hours are prepended to keep the
                // three-part shape. For example, "1.5" becomes "00:01:05".
                if (parts.Length == 2)
                {
                    text = "00:" + text;
                }

                this.ListBox.Items.Add(text);

                this.InputTextBox.Text = String.Empty;

                // The designer sets AddButton as the form's AcceptButton, so returning focus here
                // lets the next time be typed and entered with Enter.
                this.InputTextBox.Focus();
            }
        }

        private void CalcButton_Click(Object sender, EventArgs e)
        {
            Calc(this.ListBox, this.FullTimeTextBox, this.MiddleTimeTextBox, this.ShortTimeTextBox);
        }

        /// <summary>
        /// Unlike ClearButton2_Click, this also empties the input box. ClearAllButton_Click relies
        /// on it for the left side.
        /// </summary>
        private void ClearButton_Click(Object sender, EventArgs e)
        {
            this.InputTextBox.Text = String.Empty;
            this.ListBox.Items.Clear();

            this.FullTimeTextBox.Text = String.Empty;
            this.MiddleTimeTextBox.Text = String.Empty;
            this.ShortTimeTextBox.Text = String.Empty;
        }

        private void CopyButton_Click(Object sender, EventArgs e)
        {
            // The short-time box is filled only by Calc, so nothing is copied until the left side
            // has been calculated.
            if (CheckCopy(this.ShortTimeTextBox))
            {
                Clipboard.SetText(this.ShortTimeTextBox.Text);
            }
        }

        /// <summary>
        /// Shows a message and returns false when the box is empty. Otherwise it returns true.
        /// </summary>
        private static Boolean CheckCopy(TextBox textBox)
        {
            if (String.IsNullOrEmpty(textBox.Text))
            {
                MessageBox.Show("Nothing to copy!");

                return false;
            }

            return true;
        }

        private void CopyAllButton_Click(Object sender, EventArgs e)
        {
            if (CheckCopy(this.ShortTimeTextBox))
            {
                // Only the short box is checked, but Calc and ClearButton_Click always set or
                // clear both boxes together. The clipboard receives, for example, "01:00:35\t61".
                Clipboard.SetText(this.FullTimeTextBox.Text + "\t" + this.ShortTimeTextBox.Text);
            }
        }

        /// <summary>
        /// The clipboard text replaces the input and goes through the same validation. If the
        /// clipboard holds no text, the empty input splits into one part and is rejected as an
        /// invalid format.
        /// </summary>
        private void AddFC_Click(Object sender, EventArgs e)
        {
            this.InputTextBox.Text = Clipboard.GetText();

            this.AddButton_Click(sender, e);
        }

        private void RemoveButton_Click(Object sender, EventArgs e)
        {
            Remove(this.ListBox);
        }

        /// <summary>
        /// SelectedIndex is -1 when no entry is selected, and that case only shows a message.
        /// </summary>
        private static void Remove(ListBox listBox)
        {
            if (listBox.SelectedIndex != -1)
            {
                listBox.Items.RemoveAt(listBox.SelectedIndex);
            }
            else
            {
                MessageBox.Show("No Entry Selected");
            }
        }

        private void CalcButton2_Click(Object sender, EventArgs e)
        {
            Calc(this.ListBox2, this.FullTimeTextBox2, this.MiddleTimeTextBox2, this.ShortTimeTextBox2);
        }

        /// <summary>
        /// Sums all entries in seconds, then splits the total by integer division. For example,
        /// "00:01:05" and "00:59:30" give 65 + 3570 = 3635 s, so hh is 1 and the remaining 35 s
        /// give mm 0 and ss 35, which shows "01:00:35". An empty list yields zero everywhere.
        /// </summary>
        private static void Calc(ListBox listBox, TextBox fullTimeTextBox, TextBox middleTimeTextBox, TextBox shortTimeTextBox)
        {
            Int32 seconds = 0;

            foreach (String line in listBox.Items)
            {
                seconds += CalcSeconds(line);
            }

            // This must run before the lines below reduce seconds to a remainder. For 3635 s the
            // value is 60.5833…, which shows as 60.58 and 61.
            Decimal fractionalMinutes = CalcFractionalMinutes(seconds);

            Int32 hh = seconds / 3600;

            seconds -= hh * 3600;

            Int32 mm = seconds / 60;

            seconds -= mm * 60;

            fullTimeTextBox.Text = hh.ToString("00") + ":" + mm.ToString("00") + ":" + seconds.ToString("00");

            // AwayFromZero rounds exact halves up, so 150 s (2.5 minutes) gives 3 rather than
            // banker's 2. ToString uses the current culture, so the decimal separator may be a
            // comma.
            middleTimeTextBox.Text = Math.Round(fractionalMinutes, 2, MidpointRounding.AwayFromZero).ToString();
            shortTimeTextBox.Text = Math.Round(fractionalMinutes, 0, MidpointRounding.AwayFromZero).ToString();
        }

        /// <summary>
        /// The decimal cast keeps the fraction that integer division would drop, so 90 s gives 1.5.
        /// </summary>
        private static Decimal CalcFractionalMinutes(Int32 seconds)
        {
            return (Decimal)seconds / 60;
        }

        /// <summary>
        /// Expects at least three numeric parts: fewer parts throw IndexOutOfRangeException,
        /// non-numeric parts throw FormatException, and extra parts are ignored. For example,
        /// "01:00:35" gives 3600 + 0 + 35 = 3635.
        /// </summary>
        private static Int32 CalcSeconds(String line)
        {
            string[] parts = line.Split(':');

            Int32 seconds = Int32.Parse(parts[0]) * 3600;

            seconds += Int32.Parse(parts[1]) * 60;

            seconds += Int32.Parse(parts[2]);

            return seconds;
        }

        private void RemoveButton2_Click(Object sender, EventArgs e)
        {
            Remove(this.ListBox2);
        }

        /// <summary>
        /// Leaves the input box alone, because that box belongs to the left side.
        /// </summary>
        private void ClearButton2_Click(Object sender, EventArgs e)
        {
            this.ListBox2.Items.Clear();

            this.FullTimeTextBox2.Text = String.Empty;
            this.MiddleTimeTextBox2.Text = String.Empty;
            this.ShortTimeTextBox2.Text = String.Empty;
        }

        private void CopyButton2_Click(Object sender, EventArgs e)
        {
            if (CheckCopy(this.ShortTimeTextBox2))
            {
                Clipboard.SetText(this.ShortTimeTextBox2.Text);
            }
        }

        private void CopyAllButton2_Click(Object sender, EventArgs e)
        {
            if (CheckCopy(this.ShortTimeTextBox2))
            {
                Clipboard.SetText(this.FullTimeTextBox2.Text + "\t" + this.ShortTimeTextBox2.Text);
            }
        }

        /// <summary>
        /// The left total stays where it is; a copy of the string is appended to the right list.
        /// Because this skips AddButton_Click's 0–59 check, the hours part of a right-list entry
        /// can exceed 59, and CalcSeconds still parses it.
        /// </summary>
        private void MoveButton_Click(Object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.FullTimeTextBox.Text))
            {
                MessageBox.Show("Nothing to move!");

                return;
            }

            this.ListBox2.Items.Add(this.FullTimeTextBox.Text);
        }

        private void ClearAllButton_Click(Object sender, EventArgs e)
        {
            // Runs both side-specific clears in turn with the same arguments.
            this.ClearButton_Click(sender, e);
            this.ClearButton2_Click(sender, e);
        }

        /// <summary>
        /// Builds one "hh:mm:ss&lt;tab&gt;minutes" line per right-list entry, each rounded like the
        /// short total. The total line follows, framed by two dashed lines. The totals come from
        /// the last CalcButton2 press, so entries added since then are listed but not counted in
        /// the total.
        /// </summary>
        private void CopyFullButton_Click(Object sender, EventArgs e)
        {
            if (CheckCopy(this.ShortTimeTextBox2))
            {
                StringBuilder sb = new StringBuilder();

                for (Int32 i = 0; i < this.ListBox2.Items.Count; i++)
                {
                    String line = this.ListBox2.Items[i].ToString();

                    Int32 seconds = CalcSeconds(line);

                    Decimal fractionalMinutes = CalcFractionalMinutes(seconds);

                    sb.Append(line);
                    sb.Append("\t");
                    sb.AppendLine(Math.Round(fractionalMinutes, 0, MidpointRounding.AwayFromZero).ToString());
                }

                // For a total of "01:00:35" and "61", this gives 8 + 8 + 2 = 18 dashes.
                Int32 length = this.FullTimeTextBox2.Text.Length + 8 + this.ShortTimeTextBox2.Text.Length;

                DrawLine(sb, length);

                sb.Append(this.FullTimeTextBox2.Text);
                sb.Append("\t");
                sb.AppendLine(this.ShortTimeTextBox2.Text);

                DrawLine(sb, length);

                Clipboard.SetText(sb.ToString());
            }
        }

        /// <summary>
        /// Appends the given number of hyphens followed by a line break. A length of zero leaves
        /// just an empty line.
        /// </summary>
        private static void DrawLine(StringBuilder sb, Int32 length)
        {
            for (Int32 i = 0; i < length; i++)
            {
                sb.Append("-");
            }

            sb.AppendLine();
        }

        /// <summary>
        /// A fresh ToolTip is created for each control rather than one shared instance.
        /// </summary>
        private void MainForm_Load(Object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();

            toolTip.SetToolTip(this.InputTextBox, "Enter the time as hours:minutes:seconds or minutes:seconds - but you can use \":\", \".\" or \",\" as seperator");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ListBox, "Shows the added times");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.FullTimeTextBox, "Shows the summed up times as hours:minutes:seconds");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.MiddleTimeTextBox, "Shows the summed up times as minutes with 2 decimals");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ShortTimeTextBox, "Shows the summed up times as minutes with 0 decimals");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.AddButton, "Adds the time entered in the TextBox into the ListBox");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.AddFCButton, "Adds the time from the clipboard into the ListBox");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CalcButton, "Sums up the times from the ListBox and puts the results in the TextBoxes");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.RemoveButton, "Removes the selected entry from the ListBox");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ClearButton, "Clears all contents from the left side");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.MoveButton, "Moves the summed up time to the right ListBox");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CopyButton, "Copies the summed up times as minutes with 0 decimals into the clipboard");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CopyAllButton, "Copies the summed up times as hours:minutes:seconds and as minutes with 0 decimals into the clipboard");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ListBox2, "Shows the added times");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.FullTimeTextBox2, "Shows the summed up times as hours:minutes:seconds");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.MiddleTimeTextBox2, "Shows the summed up times as minutes with 2 decimals");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ShortTimeTextBox2, "Shows the summed up times as minutes with 0 decimals");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ClearAllButton, "Clears all contents");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CalcButton2, "Sums up the times from the ListBox and puts the results in the TextBoxes");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.RemoveButton2, "Removes the selected entry from the ListBox");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.ClearButton2, "Clears all contents from the right side");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CopyButton2, "Copies the summed up times as minutes with 0 decimals into the clipboard");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CopyAllButton2, "Copies the summed up times as hours:minutes:seconds and as minutes with 0 decimals into the clipboard");

            toolTip = new ToolTip();

            toolTip.SetToolTip(this.CopyFullButton, "Copies the summed up times fancy fromatted into the clipboard");
        }

        private void CheckForNewVersion()
        {
            OnlineAccess.Init("MelviLin.", "AddingTime");

            // Passes this form and the executing assembly to the helper library; everything else
            // about the check happens there.
            OnlineAccess.CheckForNewVersion("http://melvilin.de/dvdprofiler/3.8.1/versions.xml", this, "AddingTime", this.GetType().Assembly);
        }

        private void OnReadMeToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The dialog is modal, and the using block disposes it once it closes.
            using (HelpForm helpForm = new HelpForm())
            {
                helpForm.ShowDialog();
            }
        }

        private void OnAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The AboutBox receives this form's assembly and is disposed after its modal display.
            using (AboutBox aboutBox = new AboutBox(this.GetType().Assembly))
            {
                aboutBox.ShowDialog();
            }
        }
        
        private void OnCheckForUpdateToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.CheckForNewVersion();
        }
    }
}
