/*
 * Covers the start-up log line, the GUID button on the main form and FeedItem.Clone.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one UI toolkit, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyvaVan.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartWritesTheStartUpLineToANewLogFileInTheTempFolder()
        {
            string logFile = Logger.CreateFileName();
            Logger.Init(logFile);
            Logger.Message(Messages.ErrorText.GetString(10052));

            // GetTempPath ends with a separator that GetDirectoryName drops, so one is added back
            // before comparing.
            Assert.Equal(Path.GetFullPath(Path.GetTempPath()), Path.GetDirectoryName(logFile) + Path.DirectorySeparatorChar);
            string[] lines = File.ReadAllLines(logFile);
            File.Delete(logFile);
            // Deleting before asserting leaves no file behind on failure; the last line is checked
            // because Message appends, and GetString returns the id as decimal text.
            Assert.EndsWith(" 10052", lines[lines.Length - 1]);
        }

        [Fact]
        public void CreateGuidButtonPutsANewGuidIntoTheTextBox()
        {
            using (FormMain form = new FormMain())
            {
                // PerformClick raises Click only when the button can be selected, which needs the
                // form shown.
                form.Show();
                Button button = (Button)form.Controls.Find("buttonCreateGuid", true)[0];
                Control text = form.Controls.Find("tbItemGUID", true)[0];

                button.PerformClick();
                string first = text.Text;
                button.PerformClick();

                // Format D gives 32 hex digits and 4 hyphens: 36 characters.
                Assert.Equal(36, first.Length);
                Assert.True(Guid.TryParseExact(first, "D", out _));
                Assert.NotEqual(first, text.Text);
            }
        }

        [Fact]
        public void CloneCopiesEveryFieldAndLeavesTheOriginalAlone()
        {
            FeedItem original = new FeedItem();
            FieldInfo[] fields = typeof(FeedItem).GetFields();
            foreach (FieldInfo f in fields)
                f.SetValue(original, f.FieldType == typeof(int) ? (object)7 : f.Name);

            FeedItem copy = original.Clone();
            foreach (FieldInfo f in fields)
            {
                Assert.Equal(f.GetValue(original), f.GetValue(copy));
                // Overwriting each copied field must leave the original at 7 or its name, so the
                // copy is a separate object.
                f.SetValue(copy, f.FieldType == typeof(int) ? (object)8 : "changed");
                Assert.Equal(f.FieldType == typeof(int) ? (object)7 : f.Name, f.GetValue(original));
            }
        }
    }
}
