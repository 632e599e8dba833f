/*
 * Builds a fresh FormMain for each test from a known start: Init.dat is copied to the path the
 * program loads, and no ini file exists. Tests then drive it as a user would, clicking menu items
 * and typing into grid cells reached through private fields by reflection, and read the results
 * from the ShareData image. A timer closes any message box raised along the way and records its
 * caption, so tests check which prompts appeared without blocking. Dispose closes the current form
 * and removes both files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRASAVIK.Tests
{
    /// <summary>
    /// Drives FormMain as the program joins its parts; needs a display (xvfb-run).
    /// </summary>
    public class FormMainTests : IDisposable
    {
        private FormMain main;

        // The program keeps both files beside its exe, which under the test host is the host's.
        private static readonly string iniPath = ShareData.GetIniPath().Replace('\\', '/');
        /// <summary>
        /// Backslashes become slashes so File calls here find the files the program uses.
        /// </summary>
        private static readonly string initPath = ShareData.GetInitPath().Replace('\\', '/');

        public FormMainTests()
        {
            // Overwrites any earlier copy, so every test starts from the same image.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Init.dat"), initPath, true);
            // Without an ini file FormMain starts with no saved port and the default language.
            File.Delete(iniPath);
            main = new FormMain();
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            File.Delete(iniPath);
            File.Delete(initPath);
        }

        [Fact]
        public void StartLoadsInitImageAndSavedImageOpensAgain()
        {
            // At start the image equals Init.dat and the bands come from it, giving a first band
            // low of 136.
            Assert.Equal(File.ReadAllBytes(initPath), ShareData.DataList);
            Assert.Equal(136, ShareData.BandFreqLow[0]);

            Click("mnuChannel");
            ShareData.SetFrequency(0x10, "146.5");
            string path = Path.GetTempFileName();
            main.SaveFile(path);
            byte[] saved = (byte[])ShareData.DataList.Clone();

            // New empties the image: channel 1 reads "0" and no file name is set.
            Click("mnuNew");
            Assert.Equal("0", ShareData.GetFrequency(0x10));
            Assert.Equal("", ShareData.FileName);
            main.OpenFile(path);
            Assert.Equal(saved, ShareData.DataList);
            Assert.Equal(path, ShareData.FileName);
            // Channel 1 is grid row 0 and its frequency is column 1, so the reopened image must
            // reach the open channel window.
            Assert.Equal("146.50000", GridCell(main.formChannel, 1, 0));
        }

        [Fact]
        public void OpenOfBadFileReportsErrorAndKeepsImage()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not an image");
            byte[] before = (byte[])ShareData.DataList.Clone();

            // The unreadable file brings exactly one prompt while the image and file name stay as
            // they were.
            List<string> boxes = WhileDismissingMessageBoxes(delegate { main.OpenFile(path); });

            Assert.Equal(new[] { "System prompts" }, boxes);
            Assert.Equal(before, ShareData.DataList);
            Assert.NotEqual(path, ShareData.FileName);
        }

        [Fact]
        public void ChannelGridStoresTypedFrequencyAndRefusesOutOfBand()
        {
            Click("mnuChannel");
            DataGridView grid = Field<DataGridView>(main.formChannel, "dataGridView");

            List<string> boxes = WhileDismissingMessageBoxes(delegate
            {
                TypeInto(grid, 1, 0, "146.5");
                TypeInto(grid, 1, 1, "600");
            });

            // Channel 1 sits at 0x10 and channel 2 at 0x20, 16 bytes apart; typing the receive
            // frequency also fills the frequency four bytes on, and power at offset 12 reads High.
            Assert.Equal("146.50000", ShareData.GetFrequency(0x10));
            Assert.Equal("146.50000", ShareData.GetFrequency(0x14));
            Assert.Equal("High", ShareData.GetPower(0x10 + 12));
            // 600 is refused with one prompt, and row 1 keeps 136.00000 in both image and grid.
            Assert.Equal(new[] { "System prompts" }, boxes);
            Assert.Equal("136.00000", ShareData.GetFrequency(0x20));
            Assert.Equal("136.00000", GridCell(main.formChannel, 1, 1));
        }

        [Fact]
        public void FunctionAndRadioWindowsWriteTheImage()
        {
            Click("mnuFunction");
            Field<ComboBox>(main.formFunction, "cmbSQ").SelectedIndex = 5;
            Field<ComboBox>(main.formFunction, "cmbTOT").SelectedIndex = 3;
            // SQ index 5 and TOT index 3 share byte 0x834, which becomes 0x35.
            Assert.Equal(0x35, ShareData.DataList[0x834]);
            Field<ComboBox>(main.formFunction, "cmbDelayTime").SelectedIndex = 0;
            main.formFunction.Close();
            Click("mnuFunction");
            // The reopened window shows the stored delay choice, so the change was kept.
            Assert.Equal(0, Field<ComboBox>(main.formFunction, "cmbDelayTime").SelectedIndex);

            Click("mnuRadio");
            Field<ComboBox>(main.formKey, "cmbChannel").SelectedIndex = 4;
            List<string> boxes = WhileDismissingMessageBoxes(delegate
            {
                TypeInto(Field<DataGridView>(main.formKey, "dgvRadio"), 3, 1, "101.5");
                TypeInto(Field<DataGridView>(main.formKey, "dgvRadio"), 1, 0, "120");
            });
            // Channel choice 4 is stored at 2105 as is; the value typed in column 3 of row 1 lands
            // in the 4-byte slot at 2128 + 11 × 4 as 10 15 00 00.
            Assert.Equal(4, ShareData.DataList[2105]);
            Assert.Equal(new byte[] { 0x10, 0x15, 0x00, 0x00 }, ShareDataTests.Slice(2128 + 11 * 4, 4));
            Assert.Equal(new[] { "System prompts" }, boxes);
            // "120" in row 0 is refused with one prompt, and slot 0 at 2128 keeps its earlier
            // bytes.
            Assert.Equal(new byte[] { 0x10, 0x79, 0x75, 0x00 }, ShareDataTests.Slice(2128, 4));
        }

        [Fact]
        public void AboutOpensAsDialog()
        {
            List<string> boxes = WhileDismissingMessageBoxes(delegate { Click("mnuAbout"); });
            // The About window is caught only because it is modal, which is what the timer looks
            // for.
            Assert.Equal(new[] { "About BRASAVIK" }, boxes);
        }

        [Fact]
        public void PortIsKeptInIni()
        {
            Field<ToolStripComboBox>(main, "cmbPort").Text = "/dev/ttyUSB0";
            Assert.Equal("/dev/ttyUSB0", ShareData.CommPort);

            ShareData.CommPort = "";
            main.Close();
            // The new form reads the port back from the ini written by the previous one.
            main = new FormMain();
            Assert.Equal("/dev/ttyUSB0", ShareData.CommPort);
        }

        [Fact]
        public void ClosedChildFreesItsSlot()
        {
            Click("mnuChannel");
            FormChannel first = main.formChannel;
            Click("mnuChannel");
            // A second click reuses the open window instead of making another.
            Assert.Same(first, main.formChannel);

            // Closing a child asks nothing and clears its field on FormMain, so the next click
            // builds a new window.
            Assert.Empty(WhileDismissingMessageBoxes(delegate { first.Close(); }));
            Assert.Null(main.formChannel);
            Click("mnuChannel");
            Assert.NotNull(main.formChannel);
            Assert.NotSame(first, main.formChannel);
        }

        [Fact]
        public void ChannelEditShowsRowAndMovesToAnother()
        {
            ShareData.SetFrequency(0x10 + 5 * 16, "150.0");
            // ShowChannelEdit takes a 0-based index while the window shows 1-based numbers: index
            // 5 is channel "6" at 0x10 + 5 × 16.
            main.ShowChannelEdit(5);
            Assert.Equal("6", Field<ComboBox>(main.formChannelEdit, "cmbChannel").Text);
            Assert.Equal("150.00000", Field<TextBox>(main.formChannelEdit, "txtRxFreq").Text);

            FormChannelEdit edit = main.formChannelEdit;
            // A second call reuses the same window and moves it to channel 1, whose receive box is
            // empty.
            main.ShowChannelEdit(0);
            Assert.Same(edit, main.formChannelEdit);
            Assert.Equal("1", Field<ComboBox>(edit, "cmbChannel").Text);
            Assert.Equal("", Field<TextBox>(edit, "txtRxFreq").Text);
        }

        [Fact]
        public void ModelWithInitChannelEmptiesChannels()
        {
            ShareData.SetFrequency(0x10 + 3 * 16, "146.5");
            ShareData.SetCHName(0x8C0 + 3 * 7, "HOME");
            ShareData.BandFreqLow[0] = 140;
            ShareData.WorkBand = 72;

            // With false the channels stay, and the bands are written: low 140 goes to 0xD00 as
            // 0x14 and WorkBand 72 to 0xD0A.
            main.ApplyModel(false);
            Assert.Equal("146.50000", ShareData.GetFrequency(0x10 + 3 * 16));
            Assert.Equal(0x14, ShareData.DataList[0xD00]);
            Assert.Equal(72, ShareData.DataList[0xD0A]);

            // With true, channel 4's frequency reads "0" and its name at 0x8C0 + 3 × 7 is empty.
            main.ApplyModel(true);
            Assert.Equal("0", ShareData.GetFrequency(0x10 + 3 * 16));
            Assert.Equal("", ShareData.GetCHName(0x8C0 + 3 * 7));
        }

        [Fact]
        public void LanguageRelabelsOpenChildAndIsKeptInIni()
        {
            Assert.True(ShareData.English);
            Click("mnuFunction");
            Click("mnuChinese");
            Assert.False(ShareData.English);
            Assert.Equal("功能设定", main.formFunction.Text);

            main.Close();
            ShareData.English = true;
            main = new FormMain();
            // The ini restores Chinese even though English was set before the form was built; once
            // the ini is deleted the form falls back to English.
            Assert.False(ShareData.English);

            File.Delete(iniPath);
            main = new FormMain();
            Assert.True(ShareData.English);
        }

        private void Click(string menuItem)
        {
            Field<ToolStripMenuItem>(main, menuItem).PerformClick();
        }

        private static T Field<T>(object form, string name)
        {
            // Looks up a non-public instance field by name; a wrong name makes GetField return
            // null and the call throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void TypeInto(DataGridView grid, int column, int row, string text)
        {
            // The cell is made current before BeginEdit so the editing control sits on it; EndEdit
            // commits the text and runs the form's own checks and storing.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(false);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static string GridCell(FormChannel form, int column, int row)
        {
            // Convert.ToString turns an empty cell's null into "".
            return Convert.ToString(Field<DataGridView>(form, "dataGridView")[column, row].Value);
        }

        /// <summary>
        /// Runs action while a timer closes each message box it opens; returns their captions.
        /// </summary>
        private static List<string> WhileDismissingMessageBoxes(MethodInvoker action)
        {
            List<string> captions = new List<string>();
            // A Windows Forms Timer ticks on the UI thread, and a modal box runs its own message
            // loop, so Tick still fires while action is blocked inside it.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The open forms are copied first because closing one changes
                // Application.OpenForms while it is being walked.
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    // Only modal forms are closed, so FormMain and its non-modal windows stay
                    // open.
                    if (form.Modal)
                    {
                        captions.Add(form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return captions;
        }
    }
}
