/*
 * Drives the real Form1 through its private controls, which are reached by reflection. Each test
 * opens a shown form, sets control text or clicks buttons and menu items, and then checks the
 * result boxes, owned windows, the clipboard or files on disk. The import and close tests also
 * read and write files next to the temp file or the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CarLicense.Tests
{
    // One class, so that the tests, which all open windows, run one at a time.
    public class Form1Tests
    {
        /// <summary>
        /// Form controls and handlers are private instance members, so every lookup uses these
        /// flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // Shows the real Form1, so that Form1_Load runs as it does at start.
        static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        static T Get<T>(Form1 form, string name)
        {
            // GetField returns null for an unknown name, so a misspelled control name ends in a
            // NullReferenceException, and a wrong T ends in an InvalidCastException.
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        static string[] Lines(RichTextBox box)
        {
            // Dropping empty lines keeps trailing or blank lines in the box from changing the
            // comparisons.
            return box.Lines.Where(l => l != "").ToArray();
        }

        [Fact]
        public void StartShowsTheDefaultsAndTheSpecialPlates()
        {
            using (Form1 form = Open())
            {
                Assert.Equal("车牌查询v2.0", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal("北京", Get<ComboBox>(form, "comboBoxProvince").Text);
                Assert.Equal("京", Get<ComboBox>(form, "comboBoxJianCheng").Text);
                Assert.Equal("A", Get<ComboBox>(form, "comboBoxAZ").Text);
                Assert.Equal("欢迎使用车牌查询软件！", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
                // The special-plate box is already filled when the form opens, with no click
                // needed.
                Assert.StartsWith("军A——总参谋部", Get<RichTextBox>(form, "richTextBox2").Text);
                Assert.Contains("WJ京·12345", Get<RichTextBox>(form, "richTextBox3").Text);
            }
        }

        [Fact]
        public void SearchProvinceListsEveryPrefixWhoseLocationHoldsTheText()
        {
            using (Form1 form = Open())
            {
                Get<ComboBox>(form, "comboBoxProvince").Text = "海南";
                Get<Button>(form, "btnSearchProvince").PerformClick();
                // Matching is by substring of the location and not of the province alone, so "海南"
                // also finds 青E, whose location "青海 海南州" holds the text.
                Assert.Equal(new[] { "琼A: 海南 海口", "琼B: 海南 三亚", "琼C: 海南 琼北", "琼D: 海南 琼南", "琼E: 海南 洋浦", "青E: 青海 海南州" },
                             Lines(Get<RichTextBox>(form, "richTextBox1")));
            }
        }

        [Fact]
        public void SearchCarNumberGivesTheLocationOrNothing()
        {
            using (Form1 form = Open())
            {
                ComboBox jianCheng = Get<ComboBox>(form, "comboBoxJianCheng");
                ComboBox az = Get<ComboBox>(form, "comboBoxAZ");
                Button search = Get<Button>(form, "btnSearchCarNumber");
                RichTextBox result = Get<RichTextBox>(form, "richTextBox1");
                jianCheng.Text = "粤";
                az.Text = "B";
                search.PerformClick();
                Assert.Equal("粤B: 广东 深圳", result.Text);
                jianCheng.Text = "京";
                az.Text = "Z";
                search.PerformClick();
                // An unknown prefix still prints the prefix and colon, with an empty location
                // after them.
                Assert.Equal("京Z: ", result.Text);
            }
        }

        [Fact]
        public void OpenMenuSwitchesTabs()
        {
            using (Form1 form = Open())
            {
                TabControl tabs = Get<TabControl>(form, "tabControl1");
                Get<ToolStripMenuItem>(form, "特殊车牌SToolStripMenuItem").PerformClick();
                Assert.Equal(1, tabs.SelectedIndex);
                Get<ToolStripMenuItem>(form, "普通车牌CToolStripMenuItem").PerformClick();
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void HelpOpensAnAboutWindowOwnedByTheMainWindow()
        {
            using (Form1 form = Open())
            {
                Get<ToolStripMenuItem>(form, "帮助HToolStripMenuItem").PerformClick();
                // Assert.Single fails on zero or on several owned windows, so Help must open
                // exactly one About owned by the main form.
                About about = Assert.IsType<About>(Assert.Single(form.OwnedForms));
                Assert.Equal("关于", about.Text);
            }
        }

        [Fact]
        public void CopyTakesTheSelectionOfTheBoxTheMenuWasOpenedOn()
        {
            using (Form1 form = Open())
            {
                RichTextBox box = Get<RichTextBox>(form, "richTextBox2");
                ToolStripMenuItem copy = Get<ToolStripMenuItem>(form, "复制CToolStripMenuItem");
                Get<ToolStripMenuItem>(form, "特殊车牌SToolStripMenuItem").PerformClick();
                // In "军A——总参谋部", index 4 is where "总" starts, so this selects "总参谋部".
                box.Select(4, 4);
                // A right-click reaches the box as WM_CONTEXTMENU, which opens the menu on it.
                Message message = Message.Create(box.Handle, 0x7B, box.Handle, IntPtr.Zero);
                // WndProc is protected, so reflection is used to deliver the message the way
                // Windows would.
                typeof(Control).GetMethod("WndProc", Private).Invoke(box, new object[] { message });
                copy.PerformClick();
                Assert.Equal("总参谋部", Clipboard.GetText());

                // With an empty selection, Copy must leave the clipboard as it was, so the earlier
                // text is still there.
                box.Select(0, 0);
                copy.PerformClick();
                Assert.Equal("总参谋部", Clipboard.GetText());
            }
        }

        [Fact]
        public void ImportWritesAnAddLineForEachPrefixLine()
        {
            string sFile = Path.GetTempFileName();
            // The blank "  " line must yield no output line, so two lines in give two Add lines
            // out.
            File.WriteAllLines(sFile, new[] { "皖A:安徽 合肥", "  ", "琼B:海南 三亚" }, Encoding.Default);
            using (Form1 form = Open())
            {
                // The import button is hidden, so the private method is called directly.
                Assert.False(Get<Button>(form, "btnImportCarLicense").Visible);
                typeof(Form1).GetMethod("ImportCarLicense", Private).Invoke(form, new object[] { sFile });
            }
            // The form is disposed by this point, so the "_bak" file is only read after the import
            // and the form are done with it.
            Assert.Equal(new[] { "gDicCarLicense.Add(\"皖A\",\"安徽 合肥\");", "gDicCarLicense.Add(\"琼B\",\"海南 三亚\");" },
                         File.ReadAllLines(sFile + "_bak", Encoding.Default));
            File.Delete(sFile);
            File.Delete(sFile + "_bak");
        }

        [Fact]
        public void CloseAppliesAPendingUpdateAndStartsTheUpdater()
        {
            string sApplicationPath = Application.StartupPath;
            string sUpdate = Path.Combine(sApplicationPath, "update.exe");
            string sLog = Path.Combine(sApplicationPath, "update.log");
            // A copy named update.exe.new is the pending update that closing the form is expected
            // to move over update.exe.
            File.Copy(sUpdate, sUpdate + ".new", true);
            File.Delete(sLog);
            string sCurrent = Directory.GetCurrentDirectory();
            string sOther = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(sOther);
            // Running from an unrelated folder shows that update.exe and update.log are found
            // through the startup path and not the current directory.
            Directory.SetCurrentDirectory(sOther);
            try
            {
                Open().Close();
            }
            finally
            {
                Directory.SetCurrentDirectory(sCurrent);
            }
            Assert.True(File.Exists(sUpdate));
            Assert.False(File.Exists(sUpdate + ".new"));
            // The updater is a separate process, so the log is polled for up to 50 × 100 ms = 5 s.
            for (int i = 0; i < 50 && !File.Exists(sLog); i++)
            {
                Thread.Sleep(100);
            }
            // The file can exist before its line is written, so there is a short extra wait before
            // reading it.
            Thread.Sleep(200);
            Assert.Contains("车牌查询软件:CarLicense", File.ReadAllText(sLog));
            Directory.Delete(sOther);
        }
    }
}
