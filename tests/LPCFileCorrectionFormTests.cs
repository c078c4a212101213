/*
 * Drives the correction form through xUnit tests without a person at the screen: each test gets
 * its own temporary folder and a shown form, reads private controls by reflection and calls the
 * protected drag handlers directly. Dialogs that block a click, such as the file picker or a
 * message box, are answered by a Windows Forms timer that keeps polling Application.OpenForms
 * while the click waits. The tests cover start-up, browsing, dropping, the corrections made on
 * Generate, the _ORG backup, a file that needs no change and an input that has gone missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LPCFileCorrectionUtility;
using Xunit;

public class LPCFileCorrectionFormTests : IDisposable
{
    const string Good = "Input file structure is good and does not need any corrections.";
    const string Unavailable = "Input file Unavailable.Either the file is moved or deleted.";
    /// <summary>
    /// Inputs are written with \r\n, but the corrected file is expected to use the platform line
    /// ending, so the expected texts are built with this value.
    /// </summary>
    static readonly string NL = Environment.NewLine;

    /// <summary>
    /// A random name under the temp folder keeps tests from sharing files; Dispose deletes it
    /// recursively.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly LPCFileCorrectionForm form = new LPCFileCorrectionForm();

    public LPCFileCorrectionFormTests()
    {
        Directory.CreateDirectory(dir);
        form.Show();
    }

    public void Dispose()
    {
        form.Close();
        Directory.Delete(dir, true);
    }

    string Write(string name, string text)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a misspelt field fails here with a
    /// NullReferenceException.
    /// </summary>
    T Field<T>(string name) =>
        (T)typeof(LPCFileCorrectionForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    string Box(string name) => Field<TextBox>(name).Text;

    bool GenerateEnabled => Field<Button>("btnGenerateFile").Enabled;

    /// <summary>
    /// Carries the paths as FileDrop data with every effect allowed and the effect starting at
    /// None, so a test can see what the handler set.
    /// </summary>
    DragEventArgs Raise(string handler, params string[] files) =>
        Raise(handler, new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None));

    DragEventArgs Raise(string handler, DragEventArgs args)
    {
        // The drag handlers are protected members of Control, so they are looked up there and
        // invoked on the form; virtual dispatch reaches the form's overrides.
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { args });
        return args;
    }

    // Runs click, answering the first other window it opens with answer; returns that window's texts.
    string[] Answer(Action click, Action<Form> answer)
    {
        string[] texts = null;
        // Its Tick runs on the UI thread, and a modal dialog's message loop keeps pumping it, so
        // it fires while click is still blocked.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            // Ticks that come before the dialog opens do nothing.
            if (dialog == null) return;
            // Stopped before answering so a later tick cannot answer the same dialog twice.
            timer.Stop();
            // Reads back the dialog's text from the string fields declared on its own type.
            texts = dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)).ToArray();
            answer(dialog);
        };
        timer.Start();
        // If no dialog ever opened, texts stays null; the timer is disposed either way so it
        // cannot fire in a later test.
        try { click(); }
        finally { timer.Dispose(); }
        return texts;
    }

    static void Choose(Form dialog, string path)
    {
        var controls = dialog.Controls.Cast<Control>();
        // The file-name box is the only editable combo box, and the button labelled Open confirms
        // it; Single throws if either is not unique.
        controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
    }

    // Presses Generate File; returns the texts of the message box, or null when none was shown.
    string[] Generate() => Answer(() => Field<Button>("btnGenerateFile").PerformClick(), d => d.Close());

    static string Shown(string output) => "The output file is available at: " + output;

    [Fact]
    public void StartOpensTheWindowWithGenerateDisabled()
    {
        // Closing the fixture's form leaves the window opened by Main as the one Answer finds;
        // closing that window ends Application.Run so Invoke returns.
        form.Close();
        string title = null;
        bool? enabled = null;
        Answer(() => typeof(LPCFileCorrectionForm).Assembly.EntryPoint.Invoke(null, null), main =>
        {
            title = main.Text;
            enabled = main.Controls.Find("btnGenerateFile", false).Single().Enabled;
            main.Close();
        });
        Assert.Equal("LPC File Correction Utility", title);
        Assert.False(enabled);
    }

    [Fact]
    public void BrowseChoosesTheInputFile()
    {
        string input = Write("A.lpc", "x");
        Answer(() => Field<Button>("btnBrowse").PerformClick(), d => Choose(d, input));
        Assert.Equal(input, Box("txtLpcInputFilePath"));
        // For A.lpc the suggested output is A_Updated.lpc in the same folder.
        Assert.Equal(Path.Combine(dir, "A_Updated.lpc"), Box("txtOutputFileName"));
        Assert.True(GenerateEnabled);
    }

    [Fact]
    public void BrowseChoosesTheFlagFile()
    {
        string flag = Write("flags.txt", "k,a,b");
        Answer(() => Field<Button>("btnBrowseFlagFile").PerformClick(), d => Choose(d, flag));
        Assert.Equal(flag, Box("txtLpcInputFlagFilePath"));
    }

    [Fact]
    public void DropTakesOneLpcOrTxtFile()
    {
        // Entering with one .lpc file allows a copy but does not enable Generate; only the drop
        // does.
        Assert.Equal(DragDropEffects.Copy, Raise("OnDragEnter", "a.lpc").Effect);
        Assert.False(GenerateEnabled);

        Raise("OnDragDrop", Path.Combine(dir, "B.lpc"));
        Assert.Equal(Path.Combine(dir, "B.lpc"), Box("txtLpcInputFilePath"));
        Assert.Equal(Path.Combine(dir, "B_Updated.lpc"), Box("txtOutputFileName"));
        Assert.True(GenerateEnabled);

        // A .txt drop fills the flag path and leaves the input path as it was.
        Raise("OnDragDrop", Path.Combine(dir, "f.txt"));
        Assert.Equal(Path.Combine(dir, "f.txt"), Box("txtLpcInputFlagFilePath"));
        Assert.Equal(Path.Combine(dir, "B.lpc"), Box("txtLpcInputFilePath"));

        foreach (var files in new[] { new[] { "a.lpc", "b.lpc" }, new[] { "a.csv" } })
        {
            // The same args go through DragEnter then DragOver; two files, or a file that is
            // neither .lpc nor .txt, end with None.
            Assert.Equal(DragDropEffects.None, Raise("OnDragOver", Raise("OnDragEnter", files)).Effect);
        }
    }

    [Fact]
    public void GenerateMakesAllThreeCorrections()
    {
        // Expected outcome: only rows 1 and 2 get _LA#1 and _LA#2 on their fifth field; P10, the
        // P2 pair with 12 in the seventh field, the empty names and P1 outside the fifth field
        // stay; the lone \n in the last line becomes a space and the flag line turns OLD into NEW
        // on the K9 row.
        string original =
            "12,a,b,c,d,e,f,F,g,h\r\n" +
            "1,a,b,c,P1,d,7,e,f,g,h,i,j,k\r\n" +
            "2,a,b,c,P1,d,7,e,f,g,h,i,j,P1k\r\n" +
            "3,a,b,c,P10,d,7,e,f,g,h,i,j,k\r\n" +
            "4,a,b,c,P2,d,12,e,f,g,h,i,j,k\r\n" +
            "5,a,b,c,P2,d,12,e,f,g,h,i,j,k\r\n" +
            "6,a,b,c,,d,7,e,f,g,h,i,j,k\r\n" +
            "7,a,b,c,,d,7,e,f,g,h,i,j,k\r\n" +
            "ref,P1,x\r\n" +
            "K9,OLD\nmore\r\n";
        string input = Write("A.lpc", original);
        // A blank line, a short line and a line of empty fields in the flag file are passed over.
        Raise("OnDragDrop", Write("flags.txt", "K9,OLD,NEW\r\n\r\nK9\r\n,,\r\n"));
        Raise("OnDragDrop", input);

        Assert.Contains(Shown(input), Generate());

        Assert.Equal(
            "12,a,b,c,d,e,f,F,g,h" + NL +
            "1,a,b,c,P1_LA#1,d,7,e,f,g,h,i,j,k" + NL +
            "2,a,b,c,P1_LA#2,d,7,e,f,g,h,i,j,P1k" + NL +
            "3,a,b,c,P10,d,7,e,f,g,h,i,j,k" + NL +
            "4,a,b,c,P2,d,12,e,f,g,h,i,j,k" + NL +
            "5,a,b,c,P2,d,12,e,f,g,h,i,j,k" + NL +
            "6,a,b,c,,d,7,e,f,g,h,i,j,k" + NL +
            "7,a,b,c,,d,7,e,f,g,h,i,j,k" + NL +
            "ref,P1,x" + NL +
            "K9,NEW more" + NL,
            File.ReadAllText(input));
        // The backup holds the untouched bytes, the corrected text replaces the input under its
        // own name, and no _Updated file is left behind.
        Assert.Equal(original, File.ReadAllText(Path.Combine(dir, "A_ORG.lpc")));
        Assert.False(File.Exists(Path.Combine(dir, "A_Updated.lpc")));
    }

    [Fact]
    public void GenerateWithoutFlagFileStillRenamesParameters()
    {
        string input = Write("A.lpc", "1,a,b,c,P1,d,7,e,f,g,h,i,j,k\r\n2,a,b,c,P1,d,7,e,f,g,h,i,j,k\r\n");
        Raise("OnDragDrop", input);

        Assert.Contains(Shown(input), Generate());
        Assert.Equal("1,a,b,c,P1_LA#1,d,7,e,f,g,h,i,j,k" + NL + "2,a,b,c,P1_LA#2,d,7,e,f,g,h,i,j,k" + NL, File.ReadAllText(input));
    }

    [Fact]
    public void GenerateKeepsTheInputsNameAndItsOriginalAsOrg()
    {
        string original = "1,a,b,c,P1,d,5,e,f,g,h,i,j,k\nx\r\n";
        string input = Write("B.LPC", original);
        Raise("OnDragDrop", input);

        // The reported path ends in lower-case .lpc even though the input was named B.LPC.
        Assert.Contains(Shown(Path.Combine(dir, "B.lpc")), Generate());
        Assert.Equal(original, File.ReadAllText(Path.Combine(dir, "B_ORG.lpc")));
        Assert.Equal("1,a,b,c,P1,d,5,e,f,g,h,i,j,k x" + NL, File.ReadAllText(Path.Combine(dir, "B.lpc")));
        Assert.False(File.Exists(Path.Combine(dir, "B_Updated.lpc")));

        // Only the "_Updated" that the output name ends with is dropped; C.lpc beside it stays.
        string other = Write("C.lpc", "keep");
        // Here the output name is C_Updated_Updated.lpc; dropping its final _Updated gives back
        // C_Updated.lpc, whose backup becomes C_Updated_ORG.lpc.
        input = Write("C_Updated.lpc", original);
        Raise("OnDragDrop", input);
        Assert.Contains(Shown(input), Generate());
        Assert.Equal(original, File.ReadAllText(Path.Combine(dir, "C_Updated_ORG.lpc")));
        Assert.Equal("keep", File.ReadAllText(other));
    }

    [Fact]
    public void GenerateLeavesAGoodFileAlone()
    {
        string original = "1,a,b\r\n2,c,d\r\n";
        string input = Write("A.lpc", original);
        // A flag line whose old and new are equal changes nothing.
        Raise("OnDragDrop", Write("flags.txt", "1,b,b\r\n"));
        Raise("OnDragDrop", input);

        // No message box appears; the label explains why, and the folder holds only the two files
        // written, with no backup or output.
        Assert.Null(Generate());
        Assert.Equal(Good, Field<Label>("lblValidationFail").Text);
        Assert.Equal(original, File.ReadAllText(input));
        Assert.Equal(new[] { input, Path.Combine(dir, "flags.txt") }.OrderBy(p => p), Directory.GetFiles(dir).OrderBy(p => p));
    }

    [Fact]
    public void GenerateReportsAMissingInput()
    {
        string input = Write("A.lpc", "x\ny\r\n");
        Raise("OnDragDrop", input);
        // Deleted after the drop, so the path in the box no longer exists when Generate runs.
        File.Delete(input);

        Field<Button>("btnGenerateFile").PerformClick();
        Assert.Equal(Unavailable, Field<Label>("lblValidationFail").Text);
    }
}
