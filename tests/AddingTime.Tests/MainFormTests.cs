/*
 * Tests MainForm as a user would, through Ui. They type times, click buttons, press keys and read
 * the lists, the total text boxes, message box texts and the system clipboard. Each test builds
 * its own form. Because the clipboard is shared, Ui's assembly attribute turns off parallel tests.
 * Totals reads the full, two-decimal and rounded boxes of the left side ("") or the right side
 * ("2").
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelviLin.DVDProfiler.AddingTime.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void AddStoresEachFormatAsHoursMinutesSecondsAndRejectsBadEntries()
        {
            using (MainForm form = Ui.Show())
            {
                Ui.Type(form, "4.05");
                Ui.Type(form, "4,05");
                // Setting the text and pressing Enter through ProcessDialogKey adds the entry just
                // as the Add button does.
                Ui.Get<TextBox>(form, "InputTextBox").Text = "4:05";
                Ui.Key(form, Keys.Enter);
                Ui.Type(form, "1:02:03");

                // "4.05", "4,05" and "4:05" show that the three separators are equivalent. Two
                // parts are read as minutes:seconds, and every part is written with two digits.
                String[] added = { "00:04:05", "00:04:05", "00:04:05", "01:02:03" };

                Assert.Equal(added, Ui.Items(form, "ListBox"));
                // A successful add empties the input box.
                Assert.Equal("", Ui.Get<TextBox>(form, "InputTextBox").Text);

                // "5" and "1:02:03:04" fail on their part count. "x" fails as a number, and 60 and
                // -5 fall outside 0 to 59.
                Assert.Equal("Invalid Time Format!", Ui.Dialog(() => Ui.Type(form, "5")));
                Assert.Equal("Invalid Time Format!", Ui.Dialog(() => Ui.Type(form, "1:02:03:04")));
                Assert.Equal("Not a Number: x", Ui.Dialog(() => Ui.Type(form, "1:x")));
                Assert.Equal("Invalid Time Part: 60", Ui.Dialog(() => Ui.Type(form, "1:60")));
                Assert.Equal("Invalid Time Part: -5", Ui.Dialog(() => Ui.Type(form, "1:-5")));
                // Rejected entries leave the list unchanged.
                Assert.Equal(added, Ui.Items(form, "ListBox"));
            }
        }

        [Fact]
        public void AddFromClipboardAddsTheClipboardsTime()
        {
            using (MainForm form = Ui.Show())
            {
                Clipboard.SetText("2,30");
                Ui.Click(form, "AddFCButton");

                // The clipboard text "2,30" uses the comma separator and is added as 2 minutes 30
                // seconds.
                Assert.Equal(new[] { "00:02:30" }, Ui.Items(form, "ListBox"));
            }
        }

        [Fact]
        public void CalcSumsTheListAndRoundsHalvesAwayFromZero()
        {
            using (MainForm form = Ui.Show())
            {
                Ui.Type(form, "2:30");
                Ui.Click(form, "CalcButton");

                // 2:30 is 150 s, or 2.5 minutes. Rounding 2.5 gives 3 (half away from zero, not to
                // even, which would give 2), and the middle box shows "2.5", not "2.50".
                Assert.Equal(new[] { "00:02:30", "2.5", "3" }, Totals(form, ""));

                Ui.Type(form, "1:00:35");
                Ui.Click(form, "CalcButton");

                // 2:30 plus 1:00:35 is 1:03:05, which is 3785 s or 63.083 minutes. That shows as
                // "63.08" and rounds to 63.
                Assert.Equal(new[] { "01:03:05", "63.08", "63" }, Totals(form, ""));
            }
        }

        [Fact]
        public void RemoveRemovesTheSelectedEntryOnly()
        {
            using (MainForm form = Ui.Show())
            {
                Ui.Type(form, "1:00");
                Ui.Type(form, "2:00");

                // With nothing selected, Remove only shows a message.
                Assert.Equal("No Entry Selected", Ui.Dialog(() => Ui.Click(form, "RemoveButton")));

                Ui.Get<ListBox>(form, "ListBox").SelectedIndex = 0;
                Ui.Click(form, "RemoveButton");

                // Removing index 0 deletes "00:01:00" and leaves the second entry.
                Assert.Equal(new[] { "00:02:00" }, Ui.Items(form, "ListBox"));
            }
        }

        [Fact]
        public void ClearEmptiesTheLeftSideAndClearAllBothSides()
        {
            using (MainForm form = Ui.Show())
            {
                Ui.Type(form, "1:00");
                Ui.Click(form, "CalcButton");
                Ui.Click(form, "MoveButton");
                Ui.Get<TextBox>(form, "InputTextBox").Text = "2:00";
                // Escape clears the left list, the input and the left totals. The total already
                // moved to the right list stays there.
                Ui.Key(form, Keys.Escape);

                Assert.Empty(Ui.Items(form, "ListBox"));
                Assert.Equal(new[] { "", "", "", "" }, new[] { Ui.Get<TextBox>(form, "InputTextBox").Text }.Concat(Totals(form, "")));
                Assert.Equal(new[] { "00:01:00" }, Ui.Items(form, "ListBox2"));

                Ui.Type(form, "1:00");
                Ui.Click(form, "CalcButton2");
                Ui.Get<TextBox>(form, "InputTextBox").Text = "2:00";
                Ui.Click(form, "ClearAllButton");

                Assert.Empty(Ui.Items(form, "ListBox"));
                Assert.Empty(Ui.Items(form, "ListBox2"));
                // Clear All empties both lists, the input and all six total boxes.
                Assert.Equal(new[] { "", "", "", "", "", "", "" }, new[] { Ui.Get<TextBox>(form, "InputTextBox").Text }.Concat(Totals(form, "")).Concat(Totals(form, "2")));
            }
        }

        [Fact]
        public void CopyAndCopyAllPutTheTotalsOnTheClipboardOnlyAfterCalc()
        {
            using (MainForm form = Ui.Show())
            {
                Clipboard.SetText("before");
                Ui.Type(form, "1:01:31");

                // Before Calc there is no total, so Copy and Copy All refuse and the clipboard
                // keeps "before".
                Assert.Equal("Nothing to copy!", Ui.Dialog(() => Ui.Click(form, "CopyButton")));
                Assert.Equal("Nothing to copy!", Ui.Dialog(() => Ui.Click(form, "CopyAllButton")));
                Assert.Equal("before", Clipboard.GetText());

                Ui.Click(form, "CalcButton");
                Ui.Click(form, "CopyButton");

                // 1:01:31 is 3691 s, or 61.52 minutes, which rounds to 62.
                Assert.Equal("62", Clipboard.GetText());

                Ui.Click(form, "CopyAllButton");

                // Copy All writes the full time, a tab, then the rounded minutes.
                Assert.Equal("01:01:31\t62", Clipboard.GetText());
            }
        }

        [Fact]
        public void MoveAddsTheLeftTotalToTheRightListOnlyAfterCalc()
        {
            using (MainForm form = Ui.Show())
            {
                Ui.Type(form, "4:05");

                // Move refuses until Calc has produced a total.
                Assert.Equal("Nothing to move!", Ui.Dialog(() => Ui.Click(form, "MoveButton")));
                Assert.Empty(Ui.Items(form, "ListBox2"));

                Ui.Click(form, "CalcButton");
                Ui.Click(form, "MoveButton");

                Assert.Equal(new[] { "00:04:05" }, Ui.Items(form, "ListBox2"));
                // Moving copies the total and leaves the left list as it was.
                Assert.Equal(new[] { "00:04:05" }, Ui.Items(form, "ListBox"));
            }
        }

        [Fact]
        public void RightListCalcsCopiesAsTableRemovesAndClears()
        {
            using (MainForm form = Ui.Show())
            {
                Ui.Type(form, "1:02:03");
                Ui.Click(form, "CalcButton");
                Ui.Click(form, "MoveButton");
                Ui.Type(form, "0:27");
                Ui.Click(form, "CalcButton");
                // The second Calc sums the left list, 01:02:03 plus 00:00:27, so the right list
                // holds 01:02:03 and 01:02:30.
                Ui.Click(form, "MoveButton");

                // Copy Full refuses until the right side has been calculated.
                Assert.Equal("Nothing to copy!", Ui.Dialog(() => Ui.Click(form, "CopyFullButton")));

                Ui.Click(form, "CalcButton2");

                // 01:02:03 plus 01:02:30 is 02:04:33, which is 7473 s or 124.55 minutes, rounded
                // to 125.
                Assert.Equal(new[] { "02:04:33", "124.55", "125" }, Totals(form, "2"));

                Ui.Click(form, "CopyButton2");

                Assert.Equal("125", Clipboard.GetText());

                Ui.Click(form, "CopyAllButton2");

                Assert.Equal("02:04:33\t125", Clipboard.GetText());

                Ui.Click(form, "CopyFullButton");

                String line = new String('-', 19) + Environment.NewLine;

                // Each row is a time, a tab and its rounded minutes: 62.05 gives 62 and 62.5 gives
                // 63. A line of 19 dashes comes before and after the sum row, and every line ends
                // with Environment.NewLine.
                Assert.Equal("01:02:03\t62" + Environment.NewLine + "01:02:30\t63" + Environment.NewLine + line + "02:04:33\t125" + Environment.NewLine + line, Clipboard.GetText());

                Ui.Get<ListBox>(form, "ListBox2").SelectedIndex = 1;
                Ui.Click(form, "RemoveButton2");

                // Removing index 1 drops 01:02:30.
                Assert.Equal(new[] { "01:02:03" }, Ui.Items(form, "ListBox2"));

                Ui.Click(form, "ClearButton2");

                Assert.Empty(Ui.Items(form, "ListBox2"));
                Assert.Equal(new[] { "", "", "" }, Totals(form, "2"));
                // Clear on the right side empties only the right list and totals. The left list
                // still holds both typed entries.
                Assert.Equal(new[] { "01:02:03", "00:00:27" }, Ui.Items(form, "ListBox"));
            }
        }

        [Fact]
        public void LoadGivesEveryControlItsToolTip()
        {
            using (MainForm form = Ui.Show())
            {
                // Only the form's direct children are checked, not controls nested inside
                // containers. The menu strip is skipped.
                foreach (Control control in form.Controls)
                {
                    if (!(control is MenuStrip))
                    {
                        Assert.False(String.IsNullOrEmpty(Ui.ToolTipOf(control)), control.Name);
                    }
                }

                // The right side's Clear button has its own tooltip text, naming the right side.
                Assert.Equal("Clears all contents from the right side", Ui.ToolTipOf(Ui.Get<Button>(form, "ClearButton2")));
            }
        }

        private static String[] Totals(Form form, String side)
        {
            return new[]
            {
                Ui.Get<TextBox>(form, "FullTimeTextBox" + side).Text,
                Ui.Get<TextBox>(form, "MiddleTimeTextBox" + side).Text,
                Ui.Get<TextBox>(form, "ShortTimeTextBox" + side).Text,
            };
        }
    }
}
