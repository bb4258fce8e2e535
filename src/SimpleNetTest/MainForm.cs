/*
 * Builds three SimpleNet<StringData> instances from a chosen text file, one that splits it into
 * words spelled character by character, one into sentences of words and one into paragraphs of
 * words, and runs prefix and containment searches on them, printing results into the rich text
 * box. Which net is used is set by three mutually exclusive check boxes, mirrored in the
 * bOpen*File flags that OnFile reads. OnFile builds only the net for the current mode; the others
 * stay null until a search in their mode rebuilds them from the file name kept in fileLabel. A
 * fourth net holds random DemoData lists that the Data Demo tab inserts and searches, independent
 * of any file. All parsing reads through the shared reader that OpenFile opens.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Nets;
using RandomNumber;                

namespace SimpleNetTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Null means the net has not been built from the current file; OnFile resets all three to
		/// null so every mode reparses the newly chosen file.
		/// </summary>
		private SimpleNet<StringData> wordNet = null;
        private SimpleNet<StringData> sentencesNet = null;
        private SimpleNet<StringData> paragraphNet = null;
        /// <summary>
        /// Grows with every Insert Data press and is never reset, so its content builds up over the
        /// life of the form.
        /// </summary>
        private SimpleNet<DemoData> demoNet = null;

        /// <summary>
        /// Shared by the three Open*File methods: OpenFile closes any previous reader before
        /// opening a new one, and each builder closes it after its read loop.
        /// </summary>
        private StreamReader reader = null;

		public MainForm()
		{
			InitializeComponent();
            // Matches the designer, where only the Words box starts checked. OnFile tests words,
            // then sentences, and falls through to paragraphs when both of those flags are false.
            bOpenWordsFile = true;
            bOpenSentencesFile = false;
            bOpenParagraphsFile = false;
		}

        #region event handlers
        private void OnFile(object sender, System.EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The label doubles as the stored file name; the search handlers compare it with
                // the designer's initial text "No Current File" to tell whether a file has been
                // chosen.
                fileLabel.Text = openFileDialog1.FileName;
                // every mode's net is built anew from the newly chosen file
                wordNet = sentencesNet = paragraphNet = null;
                // Only the selected mode's net is built here. Switching mode later and searching
                // builds that mode's net on first use from fileLabel.Text, printing its whole
                // content as it does so.
                if (bOpenWordsFile)
                    OpenWordsFile(openFileDialog1.FileName);
                else
                    if (bOpenSentencesFile)
                        OpenSentencesFile(openFileDialog1.FileName);
                    else
                        OpenParagraphsFile(openFileDialog1.FileName);
            }

        }

        //--------------------------------------------------------------------------

        private void OpenWordsFile(string fileName)
        {
            // validate the file
            if (fileName == null)
            {
                // The null check runs before OpenFile, and the file is opened before the
                // existing-net check, so the early return below leaves the reader open until the
                // next OpenFile call closes it.
                MessageBox.Show("Error getting the filename");
                return;
            }

            // open/validate the file
            if (!OpenFile(fileName))
                return;

            // do nothing if the wordnet is 
            // not null
            if(wordNet != null)
                return;

            // create a new net
            wordNet = new SimpleNet<StringData>();

            // True once the current word has been handed to the net, and it stays true over a run
            // of separators, so ", " or "\r\n" between two words inserts once. Any kept character
            // clears it. Because it starts false, a separator as the very first character calls
            // InsertList before any character has been added.
            bool bInserted = false;

            Cursor.Current = Cursors.WaitCursor;

            // Characters are read one at a time; Read gives an int, -1 at the end, which is turned
            // back into a char for the separator test.
            while (!reader.EndOfStream)
            {
                int i;
                if ((i = reader.Read()) == -1)
                    break;
                
                char ch = Convert.ToChar(i);
                // Only these characters end a word; everything else is kept. For example "don't
                // stop!" gives the sequences d,o,n and t and s,t,o,p,!, because the apostrophe
                // splits and '!' is not in the set.
                if (ch.Equals(' ') || ch.Equals('.') || ch.Equals('-') || ch.Equals(',') || ch.Equals('\n') || ch.Equals('\r')
                    || ch.Equals('"') || ch.Equals('\'') || ch.Equals('(') || ch.Equals(')') || ch.Equals('&') || ch.Equals(':')
                    || ch.Equals('?') || ch.Equals(';'))
                {
                    if(!bInserted)
                    {
                        // InsertList hands the pending characters to the net and ClearList then
                        // empties them, so the next character starts a new word instead of
                        // extending this one.
                        wordNet.InsertList();
                        wordNet.ClearList();
                        bInserted = true;
                    }                       
                }
                else
                {                    
                    bInserted = false;
                    // Each character becomes its own element, so the word net stores "cat" as the
                    // three-element sequence c, a, t.
                    wordNet.AddToList(new StringData(ch.ToString()));
                }
            }
            
            // insert what is left when the file ends
            wordNet.InsertList();

            // Closed here after the loop, before printing.
            reader.Close();

            // The full sorted content is printed once after every build, before any search results
            // that triggered the build.
            List<List<StringData>> printList = wordNet.GetSortedList();

            PrintList(printList);

            Cursor.Current = Cursors.Default;
        }

        //--------------------------------------------------------------------------

        public void AppendTextWithColour(string text, Color color)
        {
            // Sets the selection colour and then appends the text with a newline, so each call
            // adds one line in the given colour.
            if (textBox != null)
            {
                textBox.SelectionColor = color;
                textBox.AppendText(text + "\n");
            }
        }

        //--------------------------------------------------------------------------

        public void PrintList(List<List<StringData>> printList)
        {
            // One builder is reused for every inner list; Remove(0, Length) empties it at the
            // start of each item.
            StringBuilder inListString = new StringBuilder();

            for (int i = 0; i < printList.Count; i++)
            {
                List<StringData> list = printList[i];
                inListString.Remove(0, inListString.Length);

                for (int j = 0; j < list.Count; j++)
                {
                    // Elements are joined with a trailing space, so a word-net entry for "cat"
                    // prints as "c a t ".
                    inListString.Append(list[j].Data + " ");
                }
                AppendTextWithColour("Print out for item " + i.ToString(), Color.Black);
                AppendTextWithColour(inListString.ToString(), Color.DarkGreen);
            }
        }

        //--------------------------------------------------------------------------

        public void PrintList(List<List<DemoData>> printList)
        {
            // Same layout as the StringData version, but each element is rendered by
            // DemoData.ToString.
            StringBuilder inListString = new StringBuilder();

            for (int i = 0; i < printList.Count; i++)
            {
                List<DemoData> list = printList[i];
                inListString.Remove(0, inListString.Length);

                for (int j = 0; j < list.Count; j++)
                {
                    inListString.Append(list[j].ToString() + " ");
                }
                AppendTextWithColour("Print out for item " + i.ToString(), Color.Black);
                AppendTextWithColour(inListString.ToString(), Color.DarkGreen);
            }
        }
        //--------------------------------------------------------------------------

        public void PrintList(List<StringData> printList)
        {         
            // Flat list: each element is numbered and printed on its own line by its ToString.
            for (int j = 0; j < printList.Count; j++)
            {
                AppendTextWithColour("Print out for item " + j.ToString(), Color.Black);
                AppendTextWithColour(printList[j].ToString(), Color.DarkGreen);
            }
        }

        //--------------------------------------------------------------------------

        public void PrintList(List<DemoData> printList)
        {
            // Same as the flat StringData overload, with DemoData.ToString per element.
            for (int j = 0; j < printList.Count; j++)
            {
                AppendTextWithColour("Print out for item " + j.ToString(), Color.Black);
                AppendTextWithColour(printList[j].ToString(), Color.DarkGreen);
            }
        }

        //--------------------------------------------------------------------------

        private void OpenSentencesFile(string fileName)
        {
            // validate the filename
            if (fileName == null)
            {
                // Same guard and open order as OpenWordsFile; an existing net makes the method
                // return with the reader left open.
                MessageBox.Show("Error getting the filename");
                return;
            }

            // open/validate the file
            if (!OpenFile(fileName))
                return;

            // do nothing if the net is 
            // not null
            if (sentencesNet != null)
                return;

            // create a new net
            sentencesNet = new SimpleNet<StringData>();

            // True once the current sentence has been inserted. Only a space, CR or LF clears it,
            // so two periods with no whitespace between, as in "...", insert only once.
            bool bInserted = false;

            Cursor.Current = Cursors.WaitCursor;

            // Collects the characters of the current word; words are split on space, CR and LF,
            // while commas and other marks stay on the word. "The cat, sat. It ran." gives
            // "The","cat,","sat." and "It","ran.".
            StringBuilder sentence = new StringBuilder();

            while (!reader.EndOfStream)
            {
                int i;
                if ((i = reader.Read()) == -1)
                    break;

                char ch = Convert.ToChar(i);

                // A period ends both the word and the sentence; it is kept on the word, so the
                // last element of a sentence carries its period.
                if(ch.Equals('.'))
                {
                    sentence.Append(ch);
                    // The word before the '.' is added before InsertList so that it becomes the
                    // last element of the sentence sequence; a '.' with no word before it, as in
                    // "...", adds nothing.
                    if (sentence.Length > 1)
                        sentencesNet.AddToList(new StringData(sentence.ToString()));
                    
                    // The sentence is inserted and the pending list cleared, so the words after
                    // the period start a new sequence.
                    if(!bInserted)
                    {
                        sentencesNet.InsertList();
                        sentencesNet.ClearList();
                        bInserted = true;
                    }
                    // The builder is emptied after each use, whether or not its word was added.
                    sentence.Remove(0, sentence.Length);                
                }
                else
	                if (ch.Equals(' ') || ch.Equals('\n') || ch.Equals('\r') )
	                {
	                    // Whitespace ends a word and re-arms insertion for the next period.
	                    bInserted = false;

                        // Empty builders are skipped, so runs of spaces or a CR LF pair add no
                        // empty elements.
                        if(sentence != null && sentence.Length > 0)
	                        sentencesNet.AddToList(new StringData(sentence.ToString()));

                        sentence.Remove(0, sentence.Length);
	                }
	                else
	                {
	                    // Every other character, punctuation included, becomes part of the current
	                    // word.
	                    sentence.Append(ch);
	                }
            }

            // insert what is left when the file ends
            if (sentence.Length > 0)
                sentencesNet.AddToList(new StringData(sentence.ToString()));
            // Text after the last period, if any, is still inserted here as a final sentence.
            sentencesNet.InsertList();

            reader.Close();

            // Printed once after the build, like the word net.
            List<List<StringData>> printList = sentencesNet.GetSortedList();

            PrintList(printList);

            Cursor.Current = Cursors.Default;
        }

        //--------------------------------------------------------------------------

        private void OpenParagraphsFile(string fileName)
        {
            // validate the filename
            if (fileName == null)
            {
                // Same guard and open order as the other two builders.
                MessageBox.Show("Error getting the filename");
                return;
            }

            // open/validate the file
            if (!OpenFile(fileName))
                return;

            // do nothing if the net is 
            // not null
            if (paragraphNet != null)
                return;

            // create a new net
            paragraphNet = new SimpleNet<StringData>();

            // True once the current paragraph has been inserted; unlike the sentences builder, any
            // character other than '\n' clears it.
            bool bInserted = false;

            Cursor.Current = Cursors.WaitCursor;

            // Collects the current word; words are split on spaces only and a '\n' ends the
            // paragraph. "Hi there.\nNext" gives "Hi","there.\n" and then "Next".
            StringBuilder paragraph = new StringBuilder();

            while (!reader.EndOfStream)
            {
                int i;
                if ((i = reader.Read()) == -1)
                    break;

                char ch = Convert.ToChar(i);

                // Only '\n' ends a paragraph; '\r' is an ordinary character here, so in a file
                // with CR LF line ends the last word is stored as "there.\r\n".
                if (ch.Equals('\n'))
                {
                    // The newline is kept on the final word, so the last element of a
                    // paragraph sequence ends with '\n'; a line break with no word before it,
                    // as on a blank line, adds nothing.
                    paragraph.Append(ch);
                    // Trim is used so a builder holding only the newline, or only "\r\n", counts
                    // as empty.
                    if (paragraph.ToString().Trim().Length > 0)
                        paragraphNet.AddToList(new StringData(paragraph.ToString()));

                    if(!bInserted)
                    {
                        // The words so far form one paragraph sequence; clearing starts the next
                        // one.
                        paragraphNet.InsertList();
                        paragraphNet.ClearList();
                        bInserted = true;
                    }
                    paragraph.Remove(0, paragraph.Length);
                }
                else
                    if (ch.Equals(' '))
                    {
                        // A space ends a word; the paragraph continues until the next '\n'.
                        bInserted = false;

                        // Skipping empty builders keeps runs of spaces from adding empty elements.
                        if(paragraph != null && paragraph.Length > 0)
                            paragraphNet.AddToList(new StringData(paragraph.ToString()));

                        if(paragraph != null)
                        {
                            paragraph.Remove(0, paragraph.Length);
                        }
                    }
                    else
                    {
                        // Any kept character re-arms insertion, so the next '\n' closes a
                        // paragraph even after a blank line.
                        bInserted = false;
                        paragraph.Append(ch);
                    }
            }

            // insert what is left when the file ends
            if (paragraph.Length > 0)
                paragraphNet.AddToList(new StringData(paragraph.ToString()));
            // A last paragraph without a closing newline is inserted here.
            paragraphNet.InsertList();

            reader.Close();

            // Printed once after the build, like the other nets.
            List<List<StringData>> printList = paragraphNet.GetSortedList();

            PrintList(printList);

            Cursor.Current = Cursors.Default;
        }

        //--------------------------------------------------------------------------

        private bool OpenFile(string fileName)
        {
            // ensure the reader is closed
            if (reader != null)
                reader.Close();

            // open the file            
            try 
            {
                // On failure the reason is shown and false returned, so the caller leaves its net
                // untouched. FileNotFoundException and DirectoryNotFoundException derive from
                // IOException, and ArgumentNullException from ArgumentException, so the narrower
                // catches must stay ahead of the broader ones.
                reader = new StreamReader(fileName);
            } 
            catch(ArgumentNullException ee)
            {
                MessageBox.Show("Error opening the file, reason :- " + ee.Message);
                return false;
            }
            catch(ArgumentException ee)
            {
                MessageBox.Show("Error opening the file, reason :- " + ee.Message); 
                return false;
            }
            catch(FileNotFoundException ee)
            {
                MessageBox.Show("Error opening the file, reason :- " + ee.Message); 
                return false;
            }
            catch(DirectoryNotFoundException ee)
            {
                MessageBox.Show("Error opening the file, reason :- " + ee.Message); 
                return false;
            }
            catch(IOException ee)
            {
                MessageBox.Show("Error opening the file, reason :- " + ee.Message); 
                return false;
            }
            catch(UnauthorizedAccessException ee)
            {
                MessageBox.Show("Error opening the file, reason :- " + ee.Message); 
                return false;
            }

            // Reached only when the constructor succeeded and reader holds the new stream.
            return true;
        }

        //--------------------------------------------------------------------------

        private void OnWordsClick(object sender, System.EventArgs e)
        {
            // The designer sets AutoCheck to false, so a click changes nothing by itself; this
            // handler sets the state. Clicking the already checked box finds no other box checked
            // and does nothing, so exactly one box stays checked.
            if (sentencesCheckBox.Checked || paragraphCheckBox.Checked)
            {
                wordsCheckBox.Checked = true;
                sentencesCheckBox.Checked = false;
                paragraphCheckBox.Checked = false;
                bOpenWordsFile = true;
                bOpenSentencesFile = false;
                bOpenParagraphsFile = false;
            }
        }

        /// <summary>
        /// Same pattern as OnWordsClick, selecting sentence mode.
        /// </summary>
        private void OnSentencesClick(object sender, System.EventArgs e)
        {
            if (wordsCheckBox.Checked || paragraphCheckBox.Checked)
            {
                sentencesCheckBox.Checked = true;
                wordsCheckBox.Checked = false;
                paragraphCheckBox.Checked = false;
                bOpenWordsFile = false;
                bOpenSentencesFile = true;
                bOpenParagraphsFile = false;
            }
        }

        /// <summary>
        /// Same pattern, selecting paragraph mode.
        /// </summary>
        private void OnParagraphsClick(object sender, System.EventArgs e)
        {
            if (wordsCheckBox.Checked || sentencesCheckBox.Checked)
            {
                paragraphCheckBox.Checked = true;
                wordsCheckBox.Checked = false;
                sentencesCheckBox.Checked = false;
                // All three flags false is how OnFile selects paragraphs, through the final else
                // branch.
                bOpenWordsFile = false;
                bOpenSentencesFile = false;
                bOpenParagraphsFile = false;
            }
        }

        //--------------------------------------------------------------------------

        private void OnSearchStartingWith(object sender, System.EventArgs e)
        {
            // validate the search text
            if (string.IsNullOrEmpty(searchStartingWithText.Text))
            {
                // Empty search text is rejected before any mode is looked at.
                MessageBox.Show("You need to enter some text in the starting with text box for this to work");
                return;
            }

            // The mode comes from the check boxes here, not the flags; the click handlers keep the
            // two in step.
            if(wordsCheckBox.Checked)
            {
                // bring up the hourglass cursor
                Cursor.Current = Cursors.WaitCursor;

                // open/validate the file
                if (wordNet == null)
                {
                    // Any label text other than the initial one is a file name set by OnFile, so
                    // the net is rebuilt lazily from it.
                    if (fileLabel.Text != "No Current File")
                    {
                        // A failed open leaves wordNet null, which the check below turns into a
                        // silent return because OpenFile has already shown a message.
                        OpenWordsFile(fileLabel.Text);
                        // the open failed and has already said why
                        if (wordNet == null)
                        {
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        // reset the cursor and exit
                        Cursor.Current = Cursors.Default;

                        MessageBox.Show("Cannot perform a search until you have opened a file");
                        return;
                    }
                }

                // get the text data
                String inSearchText = searchStartingWithText.Text;
                // Cursor is reset on every exit path because it was set to the wait cursor above.
                if (inSearchText == null)
                {
                    // reset the cursor and exit
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("No text entered in the search starting with text box");
                    return;
                }

                // add the data to a simplenet data list
                List<StringData> data = new List<StringData>();
                // The word net stores characters, so the search text is split the same way: "ca"
                // becomes the elements "c" and "a".
                for (int i = 0; i < inSearchText.Length; i++)
                {
                    data.Add(new StringData(inSearchText[i].ToString()));
                }

                // A null result is reported in a message box, while an empty list prints a purple
                // line in the text box.
                List<List<StringData>> searchList = wordNet.FindListsStartingWith(data);
                if (searchList == null)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Error no results were returned for " + inSearchText);
                }
                else
                {
                    // The header, the search text and then each matching sequence are appended as
                    // separate lines.
                    if (searchList.Count == 0)
                    {
                        AppendTextWithColour("No entries were returned for " + searchStartingWithText.Text, Color.Purple);
                    }
                    else
                    {
                        AppendTextWithColour("Search For String Starting With ", Color.Blue);
                        AppendTextWithColour(searchStartingWithText.Text, Color.BlueViolet);

                        PrintList(searchList);
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // Sentence mode follows the same lazy-build and reporting flow as word mode, with
                // words as elements.
                if (sentencesCheckBox.Checked)
                {
                    // bring up the hourglass cursor
                    Cursor.Current = Cursors.WaitCursor;

                    // open/validate the file
                    if (sentencesNet == null)
                    {
                        if (fileLabel.Text != "No Current File")
                        {
                            // Builds the sentence net from the stored file name and prints its
                            // content before the search runs.
                            OpenSentencesFile(fileLabel.Text);
                            // the open failed and has already said why
                            if (sentencesNet == null)
                            {
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                        }
                        else
                        {
                            // reset the cursor and exit
                            Cursor.Current = Cursors.Default;

                            MessageBox.Show("Cannot perform a search until you have opened a file");
                            return;
                        }
                    }

                    // get the text data
                    String inSearchText = searchStartingWithText.Text;
                    if (inSearchText == null)
                    {
                        // reset the cursor and exit
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("No text entered in the search starting with text box");
                        return;
                    }

                    // add the data to a simplenet data list
                    List<StringData> data = new List<StringData>();
                    StringBuilder buildup = new StringBuilder();
                    // The search text is split on spaces; the word after the last space is added
                    // after the loop. "the cat" yields "the" and "cat".
                    for (int i = 0; i < inSearchText.Length; i++)
                    {
                        // Each space closes a word, even an empty one, so "a  b" with two spaces
                        // gives "a", "" and "b", and a trailing space adds an empty last element.
                        // Stored words keep their punctuation, so matching the end of a sentence
                        // needs the period, as in "sat.".
                        if (inSearchText[i] == ' ')
                        {
                            data.Add(new StringData(buildup.ToString()));
                            buildup.Remove(0, buildup.Length);
                        }
                        else
                        {
                            buildup.Append(inSearchText[i]);
                        }
                    }

                    if (buildup.Length > 0)
                        data.Add(new StringData(buildup.ToString()));

                    // incase we don't have a full word
                    if(data.Count == 0)
                        data.Add(new StringData(inSearchText));


                    // Prefix search over sentence sequences, reported as in word mode.
                    List<List<StringData>> searchList = sentencesNet.FindListsStartingWith(data);
                    if (searchList == null)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Error no results were returned for " + inSearchText);
                    }
                    else
                    {
                        if (searchList.Count == 0)
                        {
                            AppendTextWithColour("No results were returned for " + searchStartingWithText.Text, Color.Purple);
                        }
                        else
                        {
                            AppendTextWithColour("Search For String Starting With ", Color.Blue);
                            AppendTextWithColour(searchStartingWithText.Text, Color.BlueViolet);

                            PrintList(searchList);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    // Paragraph mode repeats the sentence flow against paragraphNet.
                    if (paragraphCheckBox.Checked)
                    {
                        // bring up the hourglass cursor
                        Cursor.Current = Cursors.WaitCursor;

                        // open/validate the file
                        if (paragraphNet == null)
                        {
                            if (fileLabel.Text != "No Current File")
                            {
                                // Builds the paragraph net from the stored file name and prints
                                // its content first.
                                OpenParagraphsFile(fileLabel.Text);
                                // the open failed and has already said why
                                if (paragraphNet == null)
                                {
                                    Cursor.Current = Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                // reset the cursor and exit
                                Cursor.Current = Cursors.Default;

                                MessageBox.Show("Cannot perform a search until you have opened a file");
                                return;
                            }
                        }

                        // get the text data
                        String inSearchText = searchStartingWithText.Text;
                        if (inSearchText == null)
                        {
                            // reset the cursor and exit
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("No text entered in the search starting with text box");
                            return;
                        }

                        // add the data to a simplenet data list
                        List<StringData> data = new List<StringData>();
                        StringBuilder buildup = new StringBuilder();
                        for (int i = 0; i < inSearchText.Length; i++)
                        {
                            // Split on spaces as in sentence mode; a paragraph's last stored word
                            // ends with its newline, so it differs from the same word typed here.
                            if (inSearchText[i] == ' ')
                            {
                                data.Add(new StringData(buildup.ToString()));
                                buildup.Remove(0, buildup.Length);
                            }
                            else
                            {
                                buildup.Append(inSearchText[i]);
                            }
                        }

                        if (buildup.Length > 0)
                            data.Add(new StringData(buildup.ToString()));

                        // incase we don't have a full word
                        if(data.Count == 0)
                            data.Add(new StringData(inSearchText));

                        // Prefix search over paragraph sequences, reported as in the other modes.
                        List<List<StringData>> searchList = paragraphNet.FindListsStartingWith(data);
                        if (searchList == null)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Error no results were returned for " + inSearchText);
                        }
                        else
                        {
                            if (searchList.Count == 0)
                            {
                                AppendTextWithColour("No Results were returned for " + searchStartingWithText.Text, Color.Purple);
                            }
                            else
                            {
                                AppendTextWithColour("Search For String Starting With ", Color.Blue);
                                AppendTextWithColour(searchStartingWithText.Text, Color.BlueViolet);

                                PrintList(searchList);
                            }

                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        //--------------------------------------------------------------------------

        private void OnSearchContaining(object sender, System.EventArgs e)
        {
            // validate the search text
            if (string.IsNullOrEmpty(searchContainingText.Text))
            {
                // Same empty-text rejection as the starting-with search.
                MessageBox.Show("You need to enter some text in the containg text box for this to work");
                return;
            }

            // The containing search repeats the starting-with flow, swapping in
            // FindListsContaining and the Sequential box.
            if(wordsCheckBox.Checked)
            {
                // bring up the hourglass cursor
                Cursor.Current = Cursors.WaitCursor;

                // open/validate the file
                if (wordNet == null)
                {
                    if (fileLabel.Text != "No Current File")
                    {
                        // Lazy build from the stored file name, with the same silent return on a
                        // failed open.
                        OpenWordsFile(fileLabel.Text);
                        // the open failed and has already said why
                        if (wordNet == null)
                        {
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        // reset the cursor and exit
                        Cursor.Current = Cursors.Default;

                        MessageBox.Show("Cannot perform a search until you have opened a file");
                        return;
                    }
                }

                // get the text data
                String inSearchText = searchContainingText.Text;
                if (inSearchText == null)
                {
                    // reset the cursor and exit
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("No text entered in the search containing text box");
                    return;
                }

                // add the data to a simplenet data list
                List<StringData> data = new List<StringData>();
                // Split into single characters to match the word net's elements.
                for (int i = 0; i < inSearchText.Length; i++)
                {
                    data.Add(new StringData(inSearchText[i].ToString()));
                }

                List<List<StringData>> searchList = null;
                // The Sequential box selects the overload that takes true; otherwise the
                // one-argument overload is used.
                if(sequentialCheckBox.Checked)
                    searchList = wordNet.FindListsContaining(data, true);
                else
                    searchList = wordNet.FindListsContaining(data);

                // Null and empty results are reported as in the starting-with search.
                if (searchList == null)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Error no results were returned for " + inSearchText);
                }
                else
                {
                    if (searchList.Count == 0)
                    {
                        AppendTextWithColour("No results were returned for " + searchContainingText.Text, Color.Purple);
                    }
                    else
                    {
                        AppendTextWithColour("Search For String Containing ", Color.Blue);
                        AppendTextWithColour(searchContainingText.Text, Color.BlueViolet);

                        PrintList(searchList);
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // Sentence-mode containing search, with the search text split into words on
                // spaces.
                if (sentencesCheckBox.Checked)
                {
                    // bring up the hourglass cursor
                    Cursor.Current = Cursors.WaitCursor;

                    // open/validate the file
                    if (sentencesNet == null)
                    {
                        if (fileLabel.Text != "No Current File")
                        {
                            // Builds the sentence net from the stored file name on first use in
                            // this mode.
                            OpenSentencesFile(fileLabel.Text);
                            // the open failed and has already said why
                            if (sentencesNet == null)
                            {
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                        }
                        else
                        {
                            // reset the cursor and exit
                            Cursor.Current = Cursors.Default;

                            MessageBox.Show("Cannot perform a search until you have opened a file");
                            return;
                        }
                    }

                    // get the text data
                    String inSearchText = searchContainingText.Text;
                    if (inSearchText == null)
                    {
                        // reset the cursor and exit
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("No text entered in the search containing text box");
                        return;
                    }

                    // add the data to a simplenet data list
                    List<StringData> data = new List<StringData>();
                    StringBuilder buildup = new StringBuilder();
                    for (int i = 0; i < inSearchText.Length; i++)
                    {
                        // Same space split as the starting-with handler, including empty elements
                        // for repeated spaces.
                        if (inSearchText[i] == ' ')
                        {
                            data.Add(new StringData(buildup.ToString()));
                            buildup.Remove(0, buildup.Length);
                        }
                        else
                        {
                            buildup.Append(inSearchText[i]);
                        }
                    }

                    if (buildup.Length > 0)
                        data.Add(new StringData(buildup.ToString()));

                    // incase we don't have a full word
                    if(data.Count == 0)
                        data.Add(new StringData(inSearchText));


                    List<List<StringData>> searchList = null;
                    // Sequential choice as in word mode.
                    if(sequentialCheckBox.Checked)
                        searchList = sentencesNet.FindListsContaining(data, true);
                    else
                        searchList = sentencesNet.FindListsContaining(data);

                    if (searchList == null)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Error no results were returned for " + inSearchText);
                    }
                    else
                    {
                        // An empty result gets a purple line rather than a message box.
                        if (searchList.Count == 0)
                        {
                            AppendTextWithColour("No results were returned for " + searchContainingText.Text, Color.Purple);
                        }
                        else
                        {
                            AppendTextWithColour("Search For String Containing ", Color.Blue);
                            AppendTextWithColour(searchContainingText.Text, Color.BlueViolet);

                            PrintList(searchList);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    // Paragraph-mode containing search against paragraphNet.
                    if (paragraphCheckBox.Checked)
                    {
                        // bring up the hourglass cursor
                        Cursor.Current = Cursors.WaitCursor;

                        // open/validate the file
                        if (paragraphNet == null)
                        {
                            if (fileLabel.Text != "No Current File")
                            {
                                // Builds the paragraph net from the stored file name on first use
                                // in this mode.
                                OpenParagraphsFile(fileLabel.Text);
                                // the open failed and has already said why
                                if (paragraphNet == null)
                                {
                                    Cursor.Current = Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                // reset the cursor and exit
                                Cursor.Current = Cursors.Default;

                                MessageBox.Show("Cannot perform a search until you have opened a file");
                                return;
                            }
                        }

                        // get the text data
                        String inSearchText = searchContainingText.Text;
                        if (inSearchText == null)
                        {
                            // reset the cursor and exit
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("No text entered in the search containing text box");
                            return;
                        }

                        // add the data to a simplenet data list
                        List<StringData> data = new List<StringData>();
                        StringBuilder buildup = new StringBuilder();
                        for (int i = 0; i < inSearchText.Length; i++)
                        {
                            // Same space split as the other word-based searches.
                            if (inSearchText[i] == ' ')
                            {
                                data.Add(new StringData(buildup.ToString()));
                                buildup.Remove(0, buildup.Length);
                            }
                            else
                            {
                                buildup.Append(inSearchText[i]);
                            }
                        }

                        if (buildup.Length > 0)
                            data.Add(new StringData(buildup.ToString()));

                        // incase we don't have a full word
                        if(data.Count == 0)
                            data.Add(new StringData(inSearchText));

                        List<List<StringData>> searchList = null;
                        // Sequential choice as in the other modes.
                        if(sequentialCheckBox.Checked)
                            searchList = paragraphNet.FindListsContaining(data, true);
                        else
                            searchList = paragraphNet.FindListsContaining(data);

                        if (searchList == null)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Error no results were returned for " + inSearchText);
                        }
                        else
                        {
                            // Results are reported as in the other modes.
                            if (searchList.Count == 0)
                            {
                                AppendTextWithColour("No results were returned for " + searchContainingText.Text, Color.Purple);
                            }
                            else
                            {
                                AppendTextWithColour("Search For String Containing ", Color.Blue);
                                AppendTextWithColour(searchContainingText.Text, Color.BlueViolet);

                                PrintList(searchList);
                            }

                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        //--------------------------------------------------------------------------

        private void OnInsert(object sender, System.EventArgs e)
        {
            // Adds a random batch of DemoData lists to demoNet on each press and then prints the
            // whole net.
            Cursor.Current = Cursors.WaitCursor;

            // instantiate the random number generator
            RandomNumberGenerator rng = new RandomNumberGenerator(true);
            // One list object is cleared and refilled for every insertion in the loop below.
            List<DemoData> insertionList = new List<DemoData>();
            
            // create the net if it doesn't already exist
            if(demoNet == null)
                demoNet = new SimpleNet<DemoData>();

            // generate a random number for the number of data 
            // items to insert
            int numberOfLists = rng.Random(20);
            // Set fresh for each list inside the loop.
            int numberOfItems = 0;

            // The six words from which each DemoData's text is picked by random index.
            List<string> randomText = new List<string>();
            randomText.Add("up");
            randomText.Add("down");
            randomText.Add("left");
            randomText.Add("right");
            randomText.Add("forward");
            randomText.Add("backward");

            // Each pass builds one list of random DemoData items and inserts it with
            // InsertList(list), unlike the file builders, which use AddToList and the
            // parameterless InsertList.
            for (int i = 0; i < numberOfLists; i++)
            {
                // clear the insertion list
                insertionList.Clear();

                // generate a random number for the number of 
                // items in this insertion list
                numberOfItems = rng.Random(20);
                for (int j = 0; j < numberOfItems; j++)
                {
                    // Each item pairs a number from rng.Random(10) with one of the six words
                    // chosen by rng.Random(randomText.Count).
                    insertionList.Add(new DemoData(rng.Random(10), randomText[rng.Random(randomText.Count)]));
                }

                // insert the list
                demoNet.InsertList(insertionList);
            }

            // Each press adds more lists to the existing demo net and then prints the whole sorted
            // content; a net that is still empty gives null and prints nothing.
            List<List<DemoData>> printList = demoNet.GetSortedList();
            if (printList != null)
                PrintList(printList);

            Cursor.Current = Cursors.Default;
        }

        //--------------------------------------------------------------------------

        private void OnSearchData(object sender, System.EventArgs e)
        {
            // Searches demoNet for lists holding an item built from the typed number and text.
            int inSearchValue;
            string inSearchText = searchTextBox.Text;

            // ensure the search value is a number
            if (!int.TryParse(searchValueBox.Text, out inSearchValue))
            {
                // A non-numeric value box stops the search before the text is checked.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("No number entered in the search value box");
                return;
            }

            // ensure the search text is not empty
            if (string.IsNullOrEmpty(inSearchText))
            {
                // The text must also be non-empty; both fields build the single search item.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("No text entered in the search containing text box");
                return;
            }

            // create the search data list
            List<DemoData> data = new List<DemoData>();
            // a search before any Insert Data press searches a new, empty net
            if(demoNet == null)
                demoNet = new SimpleNet<DemoData>();
            // The net's pending list is cleared before searching; the inserted lists are reached
            // through FindListsContaining.
            demoNet.ClearList();
            // The search list holds exactly one item built from the parsed number and the text.
            data.Add(new DemoData(inSearchValue, inSearchText));

            List<List<DemoData>> searchList = null;
            // Only the non-sequential overload is used here; the Sequential box applies to the
            // Book Demo tab.
            searchList = demoNet.FindListsContaining(data);

            // A null result goes to a message box, as on the Book Demo tab.
            if (searchList == null)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Error no results were returned for " + inSearchText);
            }
            else
            {
                if (searchList.Count == 0)
                {
                    // No match prints a purple line naming both the value and the text.
                    AppendTextWithColour("No results were returned for " + searchValueBox.Text + " " + searchTextBox.Text, Color.Purple);
                }
                else
                {
                    AppendTextWithColour("Search For String Containing ", Color.Blue);
                    AppendTextWithColour(searchValueBox.Text + " " + searchTextBox.Text, Color.Blue);

                    // Matching lists are printed with DemoData.ToString for each item.
                    PrintList(searchList);
                }

                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
