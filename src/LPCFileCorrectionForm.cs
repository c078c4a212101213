/*
 * A Windows Forms tool that repairs a comma-separated .lpc file in three passes and, when any pass
 * changes something, puts the result in place under the input's own name. The input path and an
 * optional flag text file are chosen by dialog or by dragging a single file onto the form, and
 * choosing the input derives a hidden output path ending in "_Updated.lpc". Generate turns bare
 * line feeds into spaces and writes the output file. MakeFlagCorrection and then
 * MakeParameterNameCorrection each reread and rewrite that same output file, so each pass sees the
 * previous one's result. If no pass reports a change, the output is deleted; otherwise the input
 * is kept as "_ORG.lpc" and the output takes the input's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LPCFileCorrectionUtility
{
    /// <summary>
    /// Every handler reads the current paths straight from the text boxes' Text, so those boxes are
    /// the only state shared between steps.
    /// </summary>
    public class LPCFileCorrectionForm : Form
    {
        private IContainer components;
        private Button btnBrowse;
        /// <summary>
        /// Read-only, so only the browse dialog or a drop fills it; its TextChanged handler enables
        /// Generate.
        /// </summary>
        private TextBox txtLpcInputFilePath;
        private Button btnGenerateFile;
        private Label lblInputFile;
        private Label lblOutputFileName;
        /// <summary>
        /// Hidden box holding the output path built by setOutputFileName; RenameInputOutputFile
        /// relies on the "_Updated" suffix that method always adds.
        /// </summary>
        private TextBox txtOutputFileName;
        private Label lblValidationFail;
        private Button btnOutputFolder;
        private Label lblNoteVal;
        private Label lblNote;
        private Label lblFlagFile;
        /// <summary>
        /// Read-only; left empty, the flag pass is skipped.
        /// </summary>
        private TextBox txtLpcInputFlagFilePath;
        private Button btnBrowseFlagFile;

        public LPCFileCorrectionForm()
        {
            InitializeComponent();
        }

        private void browseFile()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "LPC File Correction Utility Dialog";
            // Element 0 of the command-line arguments is the program's own path, so the dialog
            // opens in the executable's folder.
            string path = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            openFileDialog.InitialDirectory = path;
            openFileDialog.Filter = "LPC File (*.lpc)|*.lpc";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtLpcInputFilePath.Text = openFileDialog.FileName;
                // The output name is derived at once from the chosen input, so Generate always has
                // a target path.
                setOutputFileName(txtLpcInputFilePath.Text);
                txtOutputFileName.Enabled = true;
            }
        }

        /// <summary>
        /// Only stores the path; the flag file is optional and is read only when Generate runs.
        /// </summary>
        private void browseFlagTextFile()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "LPC File Correction Utility Dialog";
            string path = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            openFileDialog.InitialDirectory = path;
            openFileDialog.Filter = "LPC File (*.txt)|*.txt";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtLpcInputFlagFilePath.Text = openFileDialog.FileName;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            browseFile();
        }
        private void BrowseFlagFile_Click(object sender, EventArgs e)
        {

            browseFlagTextFile();

           
        }

        private void btnGenerateFile_Click(object sender, EventArgs e)
        {
            if (File.Exists(txtLpcInputFilePath.Text))
            {

                // The whole file is read as one string so each line feed can be checked against
                // the character before it.
                string text = File.ReadAllText(txtLpcInputFilePath.Text, Encoding.Default);
                bool isLineEnding = false;

                StringBuilder newText = new StringBuilder(text);

                // Example: "a\nb\r\nc" becomes "a b\r\nc"; only line feeds not preceded by a
                // carriage return are replaced, so the character count never changes.
                for (int i = 0; i < newText.Length; i++)
                {
                    // Index 0 gets its own case because the general test reads index i - 1, which
                    // does not exist there.
                    if (i == 0 && newText[i] == '\n')
                    {
                        newText[i] = ' ';
                        isLineEnding = true;
                    }
                    else if (newText[i] == '\n' && newText[i - 1] != '\r')
                    {
                        newText[i] = ' ';
                        isLineEnding = true;
                    }
                }

                text = newText.ToString();

                // The output must exist on disk before the next two calls, because both read and
                // rewrite this path.
                File.WriteAllText(txtOutputFileName.Text, text);

                // Both results are stored before the test, so each pass runs even when an earlier
                // one already found something to change.
                bool IsFlagCorrection = MakeFlagCorrection(txtLpcInputFlagFilePath.Text, txtOutputFileName.Text);
                bool IsParameterNameCorrection = MakeParameterNameCorrection(txtOutputFileName.Text, txtOutputFileName.Text);

               
               

                if (!isLineEnding && !IsFlagCorrection && !IsParameterNameCorrection)
                {
                    // With nothing changed, the input is left untouched and the temporary output
                    // is removed.
                    File.Delete(txtOutputFileName.Text);
                    lblValidationFail.Text = "Input file structure is good and does not need any corrections.";
                }
                else
                {
                    string strOpFile = RenameInputOutputFile();

                    string strMsg = "The output file is available at: " + strOpFile;

                    lblValidationFail.Text = "";

                    MessageBox.Show(strMsg, "LPC File Correction Utility", MessageBoxButtons.OK, MessageBoxIcon.Information);


                }

            }
            else
            {
                lblValidationFail.Text = "Input file Unavailable.Either the file is moved or deleted.";
            }
        }

        private string RenameInputOutputFile()
        {
            string inputName = txtLpcInputFilePath.Text;
            // Example: "C:\d\A.lpc" becomes "C:\d\A_ORG.lpc"; both upper- and lower-case
            // extensions are stripped.
            string newName = inputName.Replace(".LPC", "");

            newName = newName.Replace(".lpc", "") + "_ORG.lpc";

            // The input is moved aside first, so its content survives as the _ORG copy before the
            // output takes its name.
            RenameTextFile(inputName, newName);

            inputName = txtOutputFileName.Text;
            // Only the "_Updated" that setOutputFileName put at the end is removed, so an input
            // such as C:\d\A_Updated.lpc keeps its own name.
            newName = inputName.Remove(inputName.LastIndexOf("_Updated"), "_Updated".Length);

            RenameTextFile(inputName, newName);

            return newName;
        }

        /// <summary>
        /// Acts as a move that overwrites any existing destination.
        /// </summary>
        private void RenameTextFile(string SourceFile, string DestFile)
        {
            // The using block closes the handle from File.Create at once; otherwise the open
            // stream would make the following copy fail.
            using (File.Create(DestFile)) { }
            File.Copy(SourceFile, DestFile, true);
            File.Delete(SourceFile);
        }

        /// <summary>
        /// Applies substitutions listed in the flag file to the output file and returns true only
        /// if some line really changed.
        /// </summary>
        private bool MakeFlagCorrection(string txtInputFileName, string txtOutputFileName)
        {
            bool IsFlagCorrection = false;

            // With no flag file chosen, or the chosen one gone, the output file is left exactly as
            // written and false is returned.
            if (txtLpcInputFlagFilePath.Text.Length != 0 && File.Exists(txtLpcInputFlagFilePath.Text))
            {
                string[] lines = File.ReadAllLines(txtLpcInputFlagFilePath.Text);
                // The lines come from the output file, so substitutions apply to the text with
                // line endings already fixed.
                string[] linesInpValue = File.ReadAllLines(txtOutputFileName);
                
                for (int i = 0; i < lines.Length; i++)
                {
                    // Example: the flag line "K1,OLD,NEW" turns the output line "K1,9,OLD" into
                    // "K1,9,NEW"; the key and the old value may sit anywhere in the line, and
                    // columns after the third are ignored.
                    string[] cols = lines[i].Split(',');
                    string keyValue = cols[0];

                    for (int j = 0; j < linesInpValue.Length; j++)
                    {
                        // A blank or short flag line, or one with an empty old value, is passed over.
                        if (cols.Length >= 3 && cols[1].Length != 0 && linesInpValue[j].Contains(keyValue) && linesInpValue[j].Contains(cols[1]))
                        {
                            string modifiedString = linesInpValue[j].Replace(cols[1], cols[2]);
                            // Replace can return an equal string, as when the old and new values
                            // match, so the flag is set only on a real change.
                            if (modifiedString != linesInpValue[j])
                            {
                                IsFlagCorrection = true;
                            }
                            linesInpValue[j] = modifiedString;

                        }
                    }
                }
                // Written back even when nothing changed, so the file is always rewritten line by
                // line.
                File.WriteAllLines(txtOutputFileName, linesInpValue);
            }
            else
            {
                lblValidationFail.Text = "Input file Unavailable.Either the file is moved or deleted.";
               
                IsFlagCorrection = false;
            }

            return IsFlagCorrection;
        }

        /// <summary>
        /// When ",name," from column 4 of a 14-column row occurs in at least two 14-column rows, it
        /// is suffixed with "_LA#" plus each row's own column 0. Returns whether any row was
        /// renamed.
        /// </summary>
        private bool MakeParameterNameCorrection(string txtInputFileName, string txtOutputFileName)
        {

            string[] lines = File.ReadAllLines(txtInputFileName);

            List<String> txtLstFCM = new List<String>();
            // Collects column 0 of every 10-column row marked "F" in column 7; 14-column rows
            // whose column 6 matches one of these codes are never renamed.
            for (int i = 0; i < lines.Length; i++)
            {
                string[] cols = lines[i].Split(',');
                if (cols.Length == 10)
                {
                    if (cols[7] == "F")
                    {
                        txtLstFCM.Add(cols[0]);
                    }
                }
                
            }


            bool IsParameterNameCorrection = false;
            if (File.Exists(txtInputFileName))
            {
                // Only rows that split into exactly this many fields take part, both as sources of
                // names and as rows to rename.
                int noOfColumns = 14;
                String[] linesParameter = File.ReadAllLines(txtInputFileName);
                String[] linesReference = File.ReadAllLines(txtInputFileName);

                for (int p = 0; p < linesParameter.Length; p++)
                {
                    String[] cols = linesParameter[p].Split(',');

                    // A row with an empty name has no parameter to rename.
                    if (noOfColumns == cols.Length && cols[4].Length != 0)
                    {
                        String parameterName = String.Concat(",", cols[4], ",");
                        // Counts the rows holding the name; renaming starts on reaching the second
                        // such row, so a name found in one row only is left alone.
                        int counter = 0;

                        // The file on disk is unchanged until the end, so these are the original
                        // rows, and renames already made in linesReference do not affect the
                        // count.
                        String[] lines2 = File.ReadAllLines(txtInputFileName);
                        for (int l = 0; l < lines2.Length; l++)
                        {
                            String[] cols1 = lines2[l].Split(',');


                            if (noOfColumns == cols1.Length && lines2[l].Contains(parameterName))
                            {

                                // From the second row that holds the name onward, every 14-column
                                // reference line still holding it is renamed, the first row included.
                                if (counter > 0)
                                {

                                    for (int j = 0; j < linesReference.Length; j++)
                                    {


                                        String[] cols3 = linesReference[j].Split(',');

                                        if (noOfColumns == cols3.Length && linesReference[j].Contains(parameterName))
                                        {

                                            string prgmCode = cols3[0];

                                            if (!txtLstFCM.Contains(cols3[6]))
                                            {

                                                // For example, the field P1 in a row with program code
                                                // 12 becomes P1_LA#12; another field such as P1k is kept.
                                                // After this the line no longer holds ",P1,", so it
                                                // is not given a second suffix.
                                                linesReference[j] = linesReference[j].Replace(parameterName, String.Concat(",", cols[4], "_LA#", prgmCode, ","));
                                                IsParameterNameCorrection = true;

                                            }
                                        }
                                    }
                                }
                                counter = counter + 1;
                            }

                        }

                    }
                }

                // All renames accumulate in linesReference and are written in one go, even when
                // none were made.
                File.WriteAllLines(txtOutputFileName, linesReference);


            }
            return IsParameterNameCorrection;

        }

        private void txtOutputFileName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Example: "C:\d\A.LPC" becomes "C:\d\A_Updated.lpc"; the extension text is removed
        /// wherever it occurs in the path.
        /// </summary>
        private void setOutputFileName( string inputFileName)
        {
             inputFileName = inputFileName.Replace(".lpc", "");
             inputFileName = inputFileName.Replace(".LPC", "");

            inputFileName = inputFileName + "_Updated" + ".lpc";

            txtOutputFileName.Text = inputFileName;
        }

       
        private void LPCFileCorrectionForm_DragDrop(object sender, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop, false);
            lblValidationFail.Text = "";

            // Only the first path is used; DragOver already refuses drops of more than one file.
            string fileName = files[0];
            if(Path.GetExtension(fileName).ToLower() == ".lpc")
            {
                txtLpcInputFilePath.Text = fileName;
            }
            else if(Path.GetExtension(fileName).ToLower() == ".txt")
            {
                txtLpcInputFlagFilePath.Text = fileName;
            }
            // Runs for a dropped .txt too, so the output name follows whatever input path is
            // shown; with none shown it becomes "_Updated.lpc".
            setOutputFileName(txtLpcInputFilePath.Text);
            txtOutputFileName.Enabled = true;
        }

        /// <summary>
        /// Offers a copy only for file drops; any other data keeps the default effect of None.
        /// </summary>
        private void LPCFileCorrectionForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Raised repeatedly during a drag; it turns the effect set by DragEnter back to None for
        /// several files or for an extension other than .txt or .lpc in any case, and a drop with
        /// effect None is not delivered.
        /// </summary>
        private void LPCFileCorrectionForm_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {

                String[] files = (String[])e.Data.GetData(DataFormats.FileDrop, false);
                if (files.Length == 1)
                {
                    string fileName = files[0];
                    if (Path.GetExtension(fileName).ToLower() != ".txt" && Path.GetExtension(fileName).ToLower() != ".lpc")
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

            }
        }

        /// <summary>
        /// With true, it enables Generate and the output box once an input path is present; with
        /// false, it checks the output name and disables both buttons with a message when the name
        /// is empty, lacks the .lpc extension or names a missing folder.
        /// </summary>
        private void validateGenerateButton(bool bValidateGenerateButtonForInputFile)
        {

            if (bValidateGenerateButtonForInputFile == true)
            {
                if (txtLpcInputFilePath.Text == "")
                {
                    btnGenerateFile.Enabled = false;
                }
                else
                {
                    btnGenerateFile.Enabled = true;
                    txtOutputFileName.Enabled = true;
                }
            }
            else
            {
                if (txtOutputFileName.Text != "")
                {
                    if (Path.GetExtension(txtOutputFileName.Text).ToLower() == ".lpc")
                    {
                        String dirPath = Path.GetDirectoryName(txtOutputFileName.Text);

                        if (!System.IO.Directory.Exists(dirPath))
                        {
                            btnGenerateFile.Enabled = false;
                            btnOutputFolder.Enabled = false;

                            lblValidationFail.Text = "Error : Output Filename directory path is incorrect.";
                        }
                    }
                    else
                    {
                        btnGenerateFile.Enabled = false;
                        btnOutputFolder.Enabled = false;

                        lblValidationFail.Text = "Error : Output Filename extension must be .lpc";
                    }
                }
                else
                {
                    btnGenerateFile.Enabled = false;
                    btnOutputFolder.Enabled = false;

                    lblValidationFail.Text = "Error : Output Filename cannot be empty.";
                }
            }

        }

        private void txtLpcFilePath_TextChanged(object sender, EventArgs e)
        {
            validateGenerateButton(true);

        }

        private void btnOutputFolder_Click(object sender, EventArgs e)
        {
            String txtPath = txtOutputFileName.Text;

            // Collapses doubled backslashes into single ones, so the path handed to Explorer is a
            // normal Windows path.
            txtPath = txtPath.Replace("\\\\", "\\");

            // With "/select," Explorer opens the containing folder and highlights the file.
            String strCmd = "/select, " + txtPath;

            if(txtPath.Contains(".lpc") || txtPath.Contains(".LPC"))
            {
                if (File.Exists(txtPath))
                {
                    System.Diagnostics.Process.Start("explorer.exe", strCmd);
                }
                else
                {
                    // Example: for a missing "C:\d\A.lpc" the name is cut off, leaving "C:\d\",
                    // and that folder is opened.
                    txtPath = txtPath.Replace(Path.GetFileName(txtPath), "");

                    if (!File.Exists(txtPath))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", txtPath);
                    }
                }
               
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the output name box and the Open Output Folder button start hidden
        /// and disabled, and Generate starts disabled until the input path's TextChanged enables
        /// it. AllowDrop lets the three drag handlers receive files.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LPCFileCorrectionForm));
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtLpcInputFilePath = new System.Windows.Forms.TextBox();
            this.btnGenerateFile = new System.Windows.Forms.Button();
            this.lblInputFile = new System.Windows.Forms.Label();
            this.lblOutputFileName = new System.Windows.Forms.Label();
            this.txtOutputFileName = new System.Windows.Forms.TextBox();
            this.lblValidationFail = new System.Windows.Forms.Label();
            this.btnOutputFolder = new System.Windows.Forms.Button();
            this.lblNoteVal = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblFlagFile = new System.Windows.Forms.Label();
            this.txtLpcInputFlagFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowseFlagFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(724, 14);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(108, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtLpcInputFilePath
            // 
            this.txtLpcInputFilePath.Location = new System.Drawing.Point(138, 16);
            this.txtLpcInputFilePath.Name = "txtLpcInputFilePath";
            this.txtLpcInputFilePath.ReadOnly = true;
            this.txtLpcInputFilePath.Size = new System.Drawing.Size(580, 20);
            this.txtLpcInputFilePath.TabIndex = 1;
            this.txtLpcInputFilePath.TextChanged += new System.EventHandler(this.txtLpcFilePath_TextChanged);
            // 
            // btnGenerateFile
            // 
            this.btnGenerateFile.Enabled = false;
            this.btnGenerateFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateFile.Location = new System.Drawing.Point(310, 126);
            this.btnGenerateFile.Name = "btnGenerateFile";
            this.btnGenerateFile.Size = new System.Drawing.Size(175, 37);
            this.btnGenerateFile.TabIndex = 6;
            this.btnGenerateFile.Text = "Generate File";
            this.btnGenerateFile.UseVisualStyleBackColor = true;
            this.btnGenerateFile.Click += new System.EventHandler(this.btnGenerateFile_Click);
            // 
            // lblInputFile
            // 
            this.lblInputFile.AutoSize = true;
            this.lblInputFile.Location = new System.Drawing.Point(12, 19);
            this.lblInputFile.Name = "lblInputFile";
            this.lblInputFile.Size = new System.Drawing.Size(120, 13);
            this.lblInputFile.TabIndex = 0;
            this.lblInputFile.Text = "Browse Input (.lpc) File :";
            // 
            // lblOutputFileName
            // 
            this.lblOutputFileName.AutoSize = true;
            this.lblOutputFileName.Location = new System.Drawing.Point(37, 86);
            this.lblOutputFileName.Name = "lblOutputFileName";
            this.lblOutputFileName.Size = new System.Drawing.Size(95, 13);
            this.lblOutputFileName.TabIndex = 3;
            this.lblOutputFileName.Text = "Output File Name :";
            this.lblOutputFileName.Visible = false;
            // 
            // txtOutputFileName
            // 
            this.txtOutputFileName.Enabled = false;
            this.txtOutputFileName.Location = new System.Drawing.Point(138, 83);
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Size = new System.Drawing.Size(580, 20);
            this.txtOutputFileName.TabIndex = 4;
            this.txtOutputFileName.Visible = false;
            this.txtOutputFileName.TextChanged += new System.EventHandler(this.txtOutputFileName_TextChanged);
            // 
            // lblValidationFail
            // 
            this.lblValidationFail.AutoSize = true;
            this.lblValidationFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidationFail.ForeColor = System.Drawing.Color.Red;
            this.lblValidationFail.Location = new System.Drawing.Point(12, 83);
            this.lblValidationFail.Name = "lblValidationFail";
            this.lblValidationFail.Size = new System.Drawing.Size(0, 20);
            this.lblValidationFail.TabIndex = 7;
            // 
            // btnOutputFolder
            // 
            this.btnOutputFolder.Enabled = false;
            this.btnOutputFolder.Location = new System.Drawing.Point(724, 81);
            this.btnOutputFolder.Name = "btnOutputFolder";
            this.btnOutputFolder.Size = new System.Drawing.Size(108, 23);
            this.btnOutputFolder.TabIndex = 5;
            this.btnOutputFolder.Text = "Open Output Folder";
            this.btnOutputFolder.UseVisualStyleBackColor = true;
            this.btnOutputFolder.Visible = false;
            this.btnOutputFolder.Click += new System.EventHandler(this.btnOutputFolder_Click);
            // 
            // lblNoteVal
            // 
            this.lblNoteVal.AutoSize = true;
            this.lblNoteVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteVal.ForeColor = System.Drawing.Color.Blue;
            this.lblNoteVal.Location = new System.Drawing.Point(224, 175);
            this.lblNoteVal.Name = "lblNoteVal";
            this.lblNoteVal.Size = new System.Drawing.Size(427, 16);
            this.lblNoteVal.TabIndex = 1;
            this.lblNoteVal.Text = "Please browse input (.lpc) file OR drag-drop a .lpc file on this utiility\'s UI.";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Blue;
            this.lblNote.Location = new System.Drawing.Point(166, 175);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(52, 16);
            this.lblNote.TabIndex = 8;
            this.lblNote.Text = "NOTE: ";
            // 
            // lblFlagFile
            // 
            this.lblFlagFile.AutoSize = true;
            this.lblFlagFile.Location = new System.Drawing.Point(12, 56);
            this.lblFlagFile.Name = "lblFlagFile";
            this.lblFlagFile.Size = new System.Drawing.Size(117, 13);
            this.lblFlagFile.TabIndex = 9;
            this.lblFlagFile.Text = "Browse Flag(Text) File :";
            // 
            // txtLpcInputFlagFilePath
            // 
            this.txtLpcInputFlagFilePath.Location = new System.Drawing.Point(138, 53);
            this.txtLpcInputFlagFilePath.Name = "txtLpcInputFlagFilePath";
            this.txtLpcInputFlagFilePath.ReadOnly = true;
            this.txtLpcInputFlagFilePath.Size = new System.Drawing.Size(580, 20);
            this.txtLpcInputFlagFilePath.TabIndex = 10;
            // 
            // btnBrowseFlagFile
            // 
            this.btnBrowseFlagFile.Location = new System.Drawing.Point(724, 51);
            this.btnBrowseFlagFile.Name = "btnBrowseFlagFile";
            this.btnBrowseFlagFile.Size = new System.Drawing.Size(108, 23);
            this.btnBrowseFlagFile.TabIndex = 11;
            this.btnBrowseFlagFile.Text = "&Browse";
            this.btnBrowseFlagFile.UseVisualStyleBackColor = true;
            this.btnBrowseFlagFile.Click += new System.EventHandler(this.BrowseFlagFile_Click);
            // 
            // LPCFileCorrectionForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 203);
            this.Controls.Add(this.btnBrowseFlagFile);
            this.Controls.Add(this.txtLpcInputFlagFilePath);
            this.Controls.Add(this.lblFlagFile);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblNoteVal);
            this.Controls.Add(this.btnOutputFolder);
            this.Controls.Add(this.lblValidationFail);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.lblOutputFileName);
            this.Controls.Add(this.lblInputFile);
            this.Controls.Add(this.btnGenerateFile);
            this.Controls.Add(this.txtLpcInputFilePath);
            this.Controls.Add(this.btnBrowse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LPCFileCorrectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LPC File Correction Utility";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.LPCFileCorrectionForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.LPCFileCorrectionForm_DragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.LPCFileCorrectionForm_DragOver);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
