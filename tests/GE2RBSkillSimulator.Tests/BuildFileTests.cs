/*
 * These xUnit tests cover the main form's build-file flows: new, open, save, drag-and-drop and
 * closing. Each test works on a real FRMMain and checks its slots, title, modified flag and the
 * saved file. Message-box and save-dialog answers are set up before the action that raises them.
 * The recorded box titles are then compared with the prompts the flow is expected to show.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GE2RBSkillSimulator.Tests
{
    public class BuildFileTests
    {
        private static int Slot(FRMMain frm, string combo)
        {
            // The combo's value is cast straight to int, so a combo with no selected value fails
            // the test here rather than reading as 0.
            return (int)Ui.Get<ComboBox>(frm, combo).SelectedValue;
        }

        private static bool IsModified(FRMMain frm)
        {
            return (bool)Ui.Call(frm, "IsModified");
        }

        [Fact]
        public void New_AsksAboutUnsavedChanges_ThenEmptiesTheBuild()
        {
            // The file starts with only the second rifle slot set, to 104, so any change made
            // later exists only in the form.
            var path = Ui.Sav(new InputDto { cmbRifle2 = 104 });
            using (var frm = Ui.Main(path))
            {
                Ui.Choose(frm, "cmbParts1", "頑丈パーツ");
                Assert.True(IsModified(frm));

                // Cancel at the confirmation must leave the unsaved build in place, which is why
                // rifle slot 2 still reads 104 afterwards.
                var asked = Ui.Answer("Cancel");
                Ui.Call(frm, "miNew_Click", frm, EventArgs.Empty);
                Assert.Equal(new[] { "確認" }, asked);
                Assert.Equal(104, Slot(frm, "cmbRifle2"));

                // Answering No discards the changes without saving. All slots then read 0 and the
                // grid has no rows.
                asked = Ui.Answer("No");
                Ui.Call(frm, "miNew_Click", frm, EventArgs.Empty);
                Assert.Single(asked);
                Assert.Equal(0, Slot(frm, "cmbRifle2"));
                Assert.Equal(0, Slot(frm, "cmbParts1"));
                var grid = Ui.Get<DataGridView>(frm, "dgvSkills");
                Assert.Empty(Ui.Rows(grid));
                // Windows raises this when the grid is rebound to the empty table.
                Ui.Call(frm, "dgvSkills_SelectionChanged", grid, EventArgs.Empty);
                // A form created with an empty path shows the default title, and the emptied build
                // must show that same title.
                Assert.Equal(new FRMMain("").Text, frm.Text);
                Assert.False(IsModified(frm));
                // The file still holds 0 for parts slot 1, which shows that answering No wrote
                // nothing to it.
                Assert.Contains("<cmbParts1>0</cmbParts1>", File.ReadAllText(path));

                // A save that fails keeps the build.
                Ui.Choose(frm, "cmbRifle2", "万全");
                asked = Ui.Answer("Yes", "OK");
                // The save target sits under a folder that the test expects not to exist, so
                // answering Yes leads to a failed save.
                Ui.SaveAs(Path.Combine(Ui.TempPath("missing"), "build.sav"));
                Ui.Call(frm, "miNew_Click", frm, EventArgs.Empty);
                Assert.Equal(new[] { "確認", "エラー" }, asked);
                // After the failed save the new build is not started, so the slot keeps 105.
                Assert.Equal(105, Slot(frm, "cmbRifle2"));
            }
        }

        [Fact]
        public void Open_ReadsTheBuild_AndAMalformedFileKeepsTheCurrentOne()
        {
            var good = Ui.Sav(new InputDto { cmbShield2 = 105, cmbParts2 = 2 }, "good.sav");
            var bad = Ui.TempPath("bad.sav");
            // The XML is cut off after an opening tag, so the file cannot be read as a build.
            File.WriteAllText(bad, "<InputDto><cmbShield2>");
            using (var frm = Ui.Main())
            {
                Assert.True((bool)Ui.Call(frm, "OpenXML", good));
                Assert.Equal(105, Slot(frm, "cmbShield2"));
                Assert.Equal(2, Slot(frm, "cmbParts2"));
                var title = frm.Text;
                // The title begins with the file name without its extension, followed by a
                // separator.
                Assert.StartsWith("good - ", title);

                var shown = Ui.Answer("OK");
                Assert.False((bool)Ui.Call(frm, "OpenXML", bad));
                Assert.Equal(new[] { "エラー" }, shown);
                Assert.Equal(105, Slot(frm, "cmbShield2"));
                Assert.Equal(title, frm.Text);
                // A failed open changes none of the form's state: the slots, title, open path and
                // modified flag are all kept.
                Assert.Equal(good, Ui.Get<string>(frm, "openFilePath"));
                Assert.False(IsModified(frm));
            }
        }

        [Fact]
        public void Save_AsksForANameOnce_ThenOverwritesThatFile()
        {
            var path = Ui.TempPath("mine.sav");
            using (var frm = Ui.Main())
            {
                Ui.Choose(frm, "cmbBlade3", "賢者");
                Ui.SaveAs(path);
                // The first save asks for a file name, because the build has never been saved.
                Ui.Call(frm, "miModify_Click", frm, EventArgs.Empty);
                Assert.False(IsModified(frm));
                Assert.StartsWith("mine - ", frm.Text);

                Ui.Choose(frm, "cmbUnit", "攻勢ユニット");
                Assert.True(IsModified(frm));
                // No save-dialog answer is set up for this second save, so it must write to the
                // file chosen before.
                Ui.Call(frm, "miModify_Click", frm, EventArgs.Empty);
                Assert.False(IsModified(frm));
            }
            // Reopening the file confirms that the second save overwrote it with both the blade
            // and the unit.
            using (var frm = Ui.Main(path))
            {
                Assert.Equal(103, Slot(frm, "cmbBlade3"));
                Assert.Equal(2, Slot(frm, "cmbUnit"));
            }
        }

        [Fact]
        public void SaveThatFails_ShowsTheError_AndKeepsTheBuildUnsaved()
        {
            var path = Path.Combine(Ui.TempPath("missing"), "build.sav");
            using (var frm = Ui.Main())
            {
                Ui.Choose(frm, "cmbShield4", "剛腕");
                var shown = Ui.Answer("OK");
                Assert.False((bool)Ui.Call(frm, "SaveXML", path));
                Assert.Equal(new[] { "エラー" }, shown);
                // The open path stays empty because a failed save must not adopt the new file
                // name.
                Assert.Empty(Ui.Get<string>(frm, "openFilePath"));
                Assert.True(IsModified(frm));
            }
        }

        [Fact]
        public void DroppingOneSavFile_OpensIt_AndAnythingElseIsIgnored()
        {
            var sav = Ui.Sav(new InputDto { cmbBlade4 = 106 });
            var other = Ui.Sav(new InputDto { cmbBlade4 = 101 }, "build.xml");
            using (var frm = Ui.Main())
            {
                // A file named build.xml and a drop of two copies of the same build are both
                // expected to be ignored, so blade slot 4 stays 0.
                foreach (var files in new[] { new[] { other }, new[] { sav, sav } })
                {
                    Ui.Call(frm, "FRMMain_DragDrop", frm, Drag(files));
                    Assert.Equal(0, Slot(frm, "cmbBlade4"));
                }

                // Plain text data, even when it holds a file path, must not be accepted for
                // dropping.
                var text = new DragEventArgs(new DataObject(DataFormats.Text, sav), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Call(frm, "FRMMain_DragEnter", frm, text);
                Assert.Equal(DragDropEffects.None, text.Effect);

                var enter = Drag(new[] { sav });
                Ui.Call(frm, "FRMMain_DragEnter", frm, enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);
                Ui.Call(frm, "FRMMain_DragDrop", frm, Drag(new[] { sav }));
                Assert.Equal(106, Slot(frm, "cmbBlade4"));
            }
        }

        private static DragEventArgs Drag(string[] files)
        {
            // The allowed effects are All, and the current effect starts at None, so the DragEnter
            // handler has to set Copy itself.
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        [Fact]
        public void Closing_AsksAboutUnsavedChanges_AndCancelOrAFailedSaveKeepsTheWindow()
        {
            var path = Ui.Sav(new InputDto());
            using (var frm = Ui.Main(path))
            {
                Ui.Choose(frm, "cmbShield1", "抗体");

                var asked = Ui.Answer("Cancel");
                frm.Close();
                Assert.Single(asked);
                Assert.False(frm.IsDisposed);
                Assert.True(frm.Visible);

                // The exclusive handle stops anything else from writing the file, so the save that
                // follows Yes fails and shows the error.
                using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    asked = Ui.Answer("Yes", "OK");
                    frm.Close();
                }
                Assert.Equal(new[] { "確認", "エラー" }, asked);
                Assert.False(frm.IsDisposed);

                asked = Ui.Answer("No");
                Ui.Call(frm, "miClose_Click", frm, EventArgs.Empty);
                Assert.Single(asked);
                // Answering No closes the form without saving, and it is disposed.
                Assert.True(frm.IsDisposed);
            }
        }
    }
}
