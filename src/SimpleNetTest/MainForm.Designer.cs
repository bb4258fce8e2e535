using System.Windows.Forms;

namespace SimpleNetTest
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button fileButton;
		private System.Windows.Forms.Label fileLabel;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.CheckBox paragraphCheckBox;
		private System.Windows.Forms.CheckBox sentencesCheckBox;
		private System.Windows.Forms.CheckBox wordsCheckBox;
		private System.Windows.Forms.RichTextBox textBox;
		private System.Windows.Forms.Button searchStartingWithButton;
		private System.Windows.Forms.TextBox searchStartingWithText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label SearchContainingLabel;
		private System.Windows.Forms.Button searchContainingButton;
		private System.Windows.Forms.TextBox searchContainingText;
		private CheckBox sequentialCheckBox;
		private Button insertButton;
		private Button SearchDataButton;
		private TextBox searchTextBox;
		private TextBox searchValueBox;
        private Label label2;
		private Label label3;
        private bool bOpenWordsFile;
        private bool bOpenSentencesFile;
        private bool bOpenParagraphsFile;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.fileButton = new System.Windows.Forms.Button();
			this.fileLabel = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.sequentialCheckBox = new System.Windows.Forms.CheckBox();
			this.searchContainingButton = new System.Windows.Forms.Button();
			this.searchContainingText = new System.Windows.Forms.TextBox();
			this.SearchContainingLabel = new System.Windows.Forms.Label();
			this.searchStartingWithButton = new System.Windows.Forms.Button();
			this.searchStartingWithText = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.paragraphCheckBox = new System.Windows.Forms.CheckBox();
			this.sentencesCheckBox = new System.Windows.Forms.CheckBox();
			this.wordsCheckBox = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.SearchDataButton = new System.Windows.Forms.Button();
			this.searchTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.searchValueBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.insertButton = new System.Windows.Forms.Button();
			this.textBox = new System.Windows.Forms.RichTextBox();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// fileButton
			// 
			this.fileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fileButton.Location = new System.Drawing.Point(501, 24);
			this.fileButton.Name = "fileButton";
			this.fileButton.Size = new System.Drawing.Size(75, 23);
			this.fileButton.TabIndex = 0;
			this.fileButton.Text = "File";
			this.fileButton.UseVisualStyleBackColor = true;
			this.fileButton.Click += new System.EventHandler(this.OnFile);
			// 
			// fileLabel
			// 
			this.fileLabel.AutoSize = true;
			this.fileLabel.Location = new System.Drawing.Point(23, 34);
			this.fileLabel.Name = "fileLabel";
			this.fileLabel.Size = new System.Drawing.Size(77, 13);
			this.fileLabel.TabIndex = 1;
			this.fileLabel.Text = "No Current File";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Location = new System.Drawing.Point(0, 364);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(580, 163);
			this.tabControl.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.sequentialCheckBox);
			this.tabPage1.Controls.Add(this.searchContainingButton);
			this.tabPage1.Controls.Add(this.searchContainingText);
			this.tabPage1.Controls.Add(this.SearchContainingLabel);
			this.tabPage1.Controls.Add(this.searchStartingWithButton);
			this.tabPage1.Controls.Add(this.searchStartingWithText);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.paragraphCheckBox);
			this.tabPage1.Controls.Add(this.sentencesCheckBox);
			this.tabPage1.Controls.Add(this.wordsCheckBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(572, 137);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Book Demo";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// sequentialCheckBox
			// 
			this.sequentialCheckBox.AutoSize = true;
			this.sequentialCheckBox.Location = new System.Drawing.Point(324, 114);
			this.sequentialCheckBox.Name = "sequentialCheckBox";
			this.sequentialCheckBox.Size = new System.Drawing.Size(76, 17);
			this.sequentialCheckBox.TabIndex = 9;
			this.sequentialCheckBox.Text = "Sequential";
			this.sequentialCheckBox.UseVisualStyleBackColor = true;
			// 
			// searchContainingButton
			// 
			this.searchContainingButton.Location = new System.Drawing.Point(478, 57);
			this.searchContainingButton.Name = "searchContainingButton";
			this.searchContainingButton.Size = new System.Drawing.Size(75, 23);
			this.searchContainingButton.TabIndex = 8;
			this.searchContainingButton.Text = "Search";
			this.searchContainingButton.UseVisualStyleBackColor = true;
			this.searchContainingButton.Click += new System.EventHandler(this.OnSearchContaining);
			// 
			// searchContainingText
			// 
			this.searchContainingText.Location = new System.Drawing.Point(324, 83);
			this.searchContainingText.Name = "searchContainingText";
			this.searchContainingText.Size = new System.Drawing.Size(153, 20);
			this.searchContainingText.TabIndex = 7;
			// 
			// SearchContainingLabel
			// 
			this.SearchContainingLabel.AutoSize = true;
			this.SearchContainingLabel.Location = new System.Drawing.Point(321, 62);
			this.SearchContainingLabel.Name = "SearchContainingLabel";
			this.SearchContainingLabel.Size = new System.Drawing.Size(94, 13);
			this.SearchContainingLabel.TabIndex = 6;
			this.SearchContainingLabel.Text = "Search Containing";
			// 
			// searchStartingWithButton
			// 
			this.searchStartingWithButton.Location = new System.Drawing.Point(213, 57);
			this.searchStartingWithButton.Name = "searchStartingWithButton";
			this.searchStartingWithButton.Size = new System.Drawing.Size(75, 23);
			this.searchStartingWithButton.TabIndex = 5;
			this.searchStartingWithButton.Text = "Search";
			this.searchStartingWithButton.UseVisualStyleBackColor = true;
			this.searchStartingWithButton.Click += new System.EventHandler(this.OnSearchStartingWith);
			// 
			// searchStartingWithText
			// 
			this.searchStartingWithText.Location = new System.Drawing.Point(24, 83);
			this.searchStartingWithText.Name = "searchStartingWithText";
			this.searchStartingWithText.Size = new System.Drawing.Size(153, 20);
			this.searchStartingWithText.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Search Starting With";
			// 
			// paragraphCheckBox
			// 
			this.paragraphCheckBox.AutoCheck = false;
			this.paragraphCheckBox.AutoSize = true;
			this.paragraphCheckBox.Location = new System.Drawing.Point(455, 15);
			this.paragraphCheckBox.Name = "paragraphCheckBox";
			this.paragraphCheckBox.Size = new System.Drawing.Size(111, 17);
			this.paragraphCheckBox.TabIndex = 2;
			this.paragraphCheckBox.Text = "Paragraphs Demo";
			this.paragraphCheckBox.UseVisualStyleBackColor = true;
			this.paragraphCheckBox.Click += new System.EventHandler(this.OnParagraphsClick);
			// 
			// sentencesCheckBox
			// 
			this.sentencesCheckBox.AutoCheck = false;
			this.sentencesCheckBox.AutoSize = true;
			this.sentencesCheckBox.Location = new System.Drawing.Point(213, 15);
			this.sentencesCheckBox.Name = "sentencesCheckBox";
			this.sentencesCheckBox.Size = new System.Drawing.Size(108, 17);
			this.sentencesCheckBox.TabIndex = 1;
			this.sentencesCheckBox.Text = "Sentences Demo";
			this.sentencesCheckBox.UseVisualStyleBackColor = true;
			this.sentencesCheckBox.Click += new System.EventHandler(this.OnSentencesClick);
			// 
			// wordsCheckBox
			// 
			this.wordsCheckBox.AutoCheck = false;
			this.wordsCheckBox.AutoSize = true;
			this.wordsCheckBox.Checked = true;
			this.wordsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.wordsCheckBox.Location = new System.Drawing.Point(22, 15);
			this.wordsCheckBox.Name = "wordsCheckBox";
			this.wordsCheckBox.Size = new System.Drawing.Size(88, 17);
			this.wordsCheckBox.TabIndex = 0;
			this.wordsCheckBox.Text = "Words Demo";
			this.wordsCheckBox.UseVisualStyleBackColor = true;
			this.wordsCheckBox.Click += new System.EventHandler(this.OnWordsClick);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.SearchDataButton);
			this.tabPage2.Controls.Add(this.searchTextBox);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.searchValueBox);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.insertButton);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(572, 137);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Data Demo";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// SearchDataButton
			// 
			this.SearchDataButton.Location = new System.Drawing.Point(383, 62);
			this.SearchDataButton.Name = "SearchDataButton";
			this.SearchDataButton.Size = new System.Drawing.Size(75, 23);
			this.SearchDataButton.TabIndex = 5;
			this.SearchDataButton.Text = "Search";
			this.SearchDataButton.UseVisualStyleBackColor = true;
			this.SearchDataButton.Click += new System.EventHandler(this.OnSearchData);
			// 
			// searchTextBox
			// 
			this.searchTextBox.Location = new System.Drawing.Point(195, 63);
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Size = new System.Drawing.Size(100, 20);
			this.searchTextBox.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(203, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Search Text";
			// 
			// searchValueBox
			// 
			this.searchValueBox.Location = new System.Drawing.Point(22, 63);
			this.searchValueBox.Name = "searchValueBox";
			this.searchValueBox.Size = new System.Drawing.Size(100, 20);
			this.searchValueBox.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Search Value";
			// 
			// insertButton
			// 
			this.insertButton.Location = new System.Drawing.Point(490, 8);
			this.insertButton.Name = "insertButton";
			this.insertButton.Size = new System.Drawing.Size(75, 23);
			this.insertButton.TabIndex = 0;
			this.insertButton.Text = "Insert Data";
			this.insertButton.UseVisualStyleBackColor = true;
			this.insertButton.Click += new System.EventHandler(this.OnInsert);
			// 
			// textBox
			// 
			this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox.Location = new System.Drawing.Point(0, 61);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(576, 297);
			this.textBox.TabIndex = 3;
			this.textBox.Text = "";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(581, 530);
			this.Controls.Add(this.textBox);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.fileLabel);
			this.Controls.Add(this.fileButton);
			this.Name = "MainForm";
			this.Text = "SimpleNetTest";
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
