/*
 * Handles the main form's file work and its rich-text formatting controls. External programs are
 * started by executeCommand and kept in _processes under their argument string. closeProcess,
 * closeAllProcess and moveAndCloseProcess later look them up there to ask them to exit, for
 * example before an attachment file is renamed. copyDirFirst and copyDir copy folder trees and
 * report a running percentage of files copied. The rtf handlers keep the toolbar button, main menu
 * item and context menu item of each format in step, apply the format to the selection, then call
 * richTextBox1_TextChanged. openFile reads a chosen XML or zip file, detects the XML encoding from
 * its declaration and parses it, on backgroundWorkerOpen or directly when threads are disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using tracknplan.Properties;

namespace tracknplan
{
	public partial class Tracknplan : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts command with commandArg in workingDir without a window, optionally blocking until
		/// it exits. Start failures are not thrown to the caller: each kind is shown to the user in
		/// a message box that names the full command line.
		/// </summary>
		protected string executeCommand(string workingDir, string command, string commandArg, bool wait, bool useShell){
			string output = null;
			// Commands may come in with quotes escaped as "&quot;", so they are turned back into
			// real quotes before being passed on.
			command = command.Replace("&quot;","\"");
			commandArg = commandArg.Replace("&quot;","\"");
			try{
				Process p = new Process();
				p.StartInfo.UseShellExecute = useShell;
				p.StartInfo.CreateNoWindow=true;
				p.StartInfo.FileName = command;
				p.StartInfo.Arguments = commandArg;
				p.StartInfo.WorkingDirectory = workingDir;
				p.Start();
				// The process is stored under its argument string, so closeProcess finds it only
				// when given that same string; starting again with the same argument replaces the
				// earlier entry in the table.
				_processes[commandArg] = p;
				if(wait)
					p.WaitForExit();
			}
			catch(InvalidOperationException ex){
				string strError = ex.Message+"\nInvalid operation: \""+command+" "+commandArg+"\".\n";
				MessageBox.Show(strError, this.Text,
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			catch(Win32Exception ex){
				// Win32 error 2 means the executable was not found, and error 5 means access was
				// denied; other codes are shown with their own message.
				if(ex.NativeErrorCode==2){
					string strError = ex.Message+". Check the path.\nThe executable of command"+
									" \""+command+" "+commandArg+"\" was not found.\n";
					MessageBox.Show(strError, this.Text,
						MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else if(ex.NativeErrorCode==5){
					string strError = ex.Message+". You do not have permission to access this file"+
						".\nAccess to the executable of command"+
						" \""+command+" "+commandArg+"\" was denied.\n";
					MessageBox.Show(strError, this.Text,
						MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else{
					MessageBox.Show(ex.Message+"\nCommand: \""+command+" "+commandArg+"\".\n", this.Text,
						MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			return output;
		}

		public void processExited(object sender, System.EventArgs e){
		}

		private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// The delete button is enabled only while at least one attachment is selected, and is
			// disabled again when the selection becomes empty.
			ListView.SelectedListViewItemCollection items = attachmentListView.SelectedItems;
			if(items!=null && items.Count>0){
				deleteAttachmentButton.Enabled=true;
			}
			else{
				deleteAttachmentButton.Enabled=false;
			}
		}

		private void newNode_Click(object sender, EventArgs e) {
			looseFocus();
			newNode();
		}
		/// <summary>
		/// Counts the files in dir and in all its subfolders, recursively; folders themselves add
		/// nothing. For example, 3 files at the top and 2 in one child folder give 5. copyDirFirst
		/// uses this total as the 100 percent mark for copyDir.
		/// </summary>
		public int countFiles(DirectoryInfo dir){
			int nb=dir.GetFiles().Length;
			DirectoryInfo[] children = dir.GetDirectories();
			foreach(DirectoryInfo child in children){
				nb += countFiles(child);
			}
			return nb;
		}
		/// <summary>
		/// Copies the folder from into to with progress. Nothing happens when the source does not
		/// exist or when both paths are equal ignoring case. The start and end status messages are
		/// reported only when a side is exactly _saveDir or _tmpDir, a comparison that is
		/// case-sensitive, unlike the one below.
		/// </summary>
		public void copyDirFirst(string from, string to){
			DirectoryInfo fromDir = new DirectoryInfo(from);
			if(!fromDir.Exists)
				return;
			// Comparing in lower case stops a folder from being copied onto itself when the two
			// paths differ only in letter case.
			if(from.ToLower().Equals(to.ToLower()))
				return;
			if(_saveDir.Equals(from) || _tmpDir.Equals(from)){
				reportProgress(Settings.Default.StatusCopyFromStart);
			}
			if(_saveDir.Equals(to) || _tmpDir.Equals(to)){
				reportProgress(Settings.Default.StatusCopyToStart);
			}
			// The file total is counted before copying starts, so that copyDir can turn its
			// running count into a percentage.
			copyDir(from, to, 0, countFiles(fromDir));
			if(_saveDir.Equals(from) || _tmpDir.Equals(from)){
				reportProgress(Settings.Default.StatusCopyFromEnd);
			}
			if(_saveDir.Equals(to) || _tmpDir.Equals(to)){
				reportProgress(Settings.Default.StatusCopyToEnd);
			}
		}
		/// <summary>
		/// Copies the files of from first, then recurses into each subfolder. The running file
		/// count fi is passed into every call and returned, so each folder continues from where the
		/// previous one stopped. With fmax 5, the third copied file reports 100*3/5 = 60.
		/// </summary>
		public int copyDir(string from, string to, int fi, int fmax){
			try{
				DirectoryInfo fromDir = new DirectoryInfo(from);
				if(!fromDir.Exists){
					return fi;
				}
				// The target folder is created before any file is copied; CreateDirectory does
				// nothing when it already exists.
				Directory.CreateDirectory(to);
				DirectoryInfo[] children = fromDir.GetDirectories();
				FileInfo[] files = fromDir.GetFiles();
				for(int j=0; j<files.Length; j++){
					// A file that cannot be copied is reported and the others are still copied.
					try{
						// A file that already exists in the target is overwritten.
						files[j].CopyTo(to+"\\"+files[j].Name, true);
					}
					catch(Exception ex){
						MessageBox.Show(ex.Message+"\nThe file: \""+files[j].FullName+"\" could not be copied.\n",
							this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// The count advances even when a copy failed, so progress still reaches 100
					// percent at the end.
					fi++;
					reportProgress((int)(100.0f*fi/fmax));
				}
				for(int j=0; j<children.Length; j++){
					// Each subfolder starts from the count returned by the previous one, which
					// keeps the percentage rising across the whole tree.
					fi = copyDir(children[j].FullName, to+"\\"+children[j].Name, fi, fmax);
				}
			}
			catch(Exception ex){
				// Errors from reading the folder itself are only written to the console, and the
				// count reached so far is still returned to the caller.
				System.Console.WriteLine(ex.Message);
				System.Console.WriteLine(ex.StackTrace);
			}
			return fi;
		}

		private void openToolStripButton_Click(object sender, System.EventArgs e)
		{
			looseFocus();
			// The chosen file must exist. saveBeforeClose then lets the user deal with unsaved
			// work, and a false result cancels the open.
			if(openFileDialogZipXml.ShowDialog()==DialogResult.OK &&
				openFileDialogZipXml.CheckFileExists){
				bool canceled = !saveBeforeClose();
				if(canceled)
					return;
				// The menu text box shows only the file name, which is everything after the last
				// backslash or slash.
				FileMenuTextBox.Text = openFileDialogZipXml.FileName.Substring(openFileDialogZipXml.FileName.LastIndexOfAny(new char[] { '\\', '/' })+1);
				// The worker thread reads form controls, so the cross-thread check is switched
				// off before it starts.
				Control.CheckForIllegalCrossThreadCalls = false;
				// With threads disabled, the work handler and then the completion handler run in
				// that order on the calling thread, with null passed for the sender and the
				// result.
				if(!_disableThreads){
					backgroundWorkerOpen.RunWorkerAsync(openFileDialogZipXml);
				}
				else{
					backgroundWorkerOpen_DoWork(null, new DoWorkEventArgs(openFileDialogZipXml));
					backgroundWorkerOpen_RunWorkerCompleted(null, null);
				}
			}
		}

		private void listView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			// Renames an attachment after its label has been edited. The old name comes from
			// _previousAttachmentName, which listView1_BeforeLabelEdit stored; a null or empty
			// label keeps the item's current text.
			if(_selectedOp==null)
				return;
			string newName = attachmentListView.SelectedItems[0].Text;
			if(e.Label!=null && !"".Equals(e.Label))
				newName = e.Label;
			// Both paths are built as the node's folder, then the node text, then the file name.
			// Doubled backslashes are collapsed so the two strings can be compared.
			string before = getDir(_selectedOp)+"\\"+_selectedOp.Text+"\\"+_previousAttachmentName;
			before = before.Replace("\\\\","\\");
			string after = getDir(_selectedOp)+"\\"+_selectedOp.Text+"\\"+newName;
			after = after.Replace("\\\\","\\");
			// Only a real rename marks the document as changed, updates the attachment list and
			// moves the file.
			if(!(""+before).Equals(after)){
				change(true);
				// The node's Tag holds its AdditionalInfo, whose attribute table keeps the
				// attachment names under _Attachments. When there is no list, only the file is
				// moved.
				AdditionalInfo aiAttachment = (AdditionalInfo)_selectedOp.Tag;
				ArrayList attachments = (ArrayList)aiAttachment._attributes[_Attachments];
				if(attachments!=null){
					// The old name is replaced in place so the order is kept; when the old name is
					// not in the list, the new one is appended instead.
					int index0 = attachments.IndexOf(_previousAttachmentName);
					if(index0>=0)
						attachments[index0]=newName;
					else
						attachments.Add(newName);
				}
				// The file on disk is moved last. If a program holds it, moveAndCloseProcess tries
				// to close that program first.
				moveAndCloseProcess(before, after);
			}
		}
		/// <summary>
		/// Closes every tracked program. It returns true only when all of them exited, and false
		/// when none are tracked. The table is cloned because closeProcess removes entries while
		/// the keys are being enumerated. Each call may wait up to about ten seconds.
		/// </summary>
		public bool closeAllProcess(){
			bool res = false;
			bool first = true;
			Hashtable tmpProcess = (Hashtable)_processes.Clone();
			foreach(string fileOpenByProcess in tmpProcess.Keys){
				bool tmpRes = closeProcess(fileOpenByProcess);
				if(first){
					first=false;
					res = tmpRes;
				}
				else{
					res = res && tmpRes;
				}
			}
			return res;
		}
		/// <summary>
		/// Asks the program holding the file to close its main window, then waits in one-second
		/// steps, ten at most, for it to exit. Returns false when no process is tracked for that
		/// path or when the program is still running.
		/// </summary>
		public bool closeProcess(string fileOpenByProcess){
			if(fileOpenByProcess==null || "".Equals(fileOpenByProcess))
				return false;
			bool res = false;
			// Doubled backslashes are collapsed before the lookup, since paths joined from parts
			// can contain them.
			fileOpenByProcess = fileOpenByProcess.Replace("\\\\","\\");
			Process p = (Process)_processes[fileOpenByProcess];
			if(p!=null){
				res = true;
				try{
					p.CloseMainWindow();
					// Waits on the calling thread for about ten seconds at most; when called from
					// the UI, the form does not respond during this time.
					for(int i=0; i<10 && !p.HasExited; i++){
						Thread.Sleep(1000);
					}
					// The result reports whether the program actually exited, not only that a
					// close was requested.
					res = p.HasExited;
				}
				catch(Exception ex){
					System.Console.WriteLine(ex.Message);
					System.Console.WriteLine(ex.StackTrace);
				}
				// The handle is released and the entry removed whether or not the program exited,
				// so the program is no longer tracked afterward.
				p.Close();
				p.Dispose();
				_processes.Remove(fileOpenByProcess);
			}
			return res;
		}
		/// <summary>
		/// Moves before to after, and does nothing for null or empty paths or a missing source. If
		/// the first move fails, the program tracked under before is asked to close. The move is
		/// retried once only when that program exited; otherwise the first error is written to the
		/// console.
		/// </summary>
		public void moveAndCloseProcess(string before, string after){
			if(before==null || "".Equals(before) || after==null || "".Equals(after))
				return;
			if(new FileInfo(before).Exists){
				try{
					File.Move(before, after);
				}
				catch(Exception ex){
					if(closeProcess(before)){
						try{
							File.Move(before, after);
						}
						catch(Exception ex2){
							System.Console.WriteLine(ex2.Message);
							System.Console.WriteLine(ex2.StackTrace);
						}
					}
					else{
						System.Console.WriteLine(ex.Message);
						System.Console.WriteLine(ex.StackTrace);
					}
				}
			}
		}

		private void listView1_BeforeLabelEdit(object sender, LabelEditEventArgs e)
		{
			// Stores the name before editing, so that listView1_AfterLabelEdit can find the old
			// file and its list entry.
			_previousAttachmentName = attachmentListView.SelectedItems[0].Text;
		}

		private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			looseFocus();
			save(false);
		}

		private void closeMenuItem_Click(object sender, System.EventArgs e)
		{
			saveBeforeClose();
		}

		private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
		}
        /**
		 * Activate (if not disabled) the buttons corresponding to the current edit mode.
		 */
		public void chooseEditMode(){
			if(_editModeApt)
				enableRtfButtons(false);
			else
				enableRtfButtons(true);
		}
        /**
		 * Enable (if enabled=true) the right buttons.
		 */
		public void enableEditMode(bool enabled){
			// The three mode controls follow enabled. When enabling, the click handler of the
			// current mode is called directly with null arguments, so the formatting controls
			// match _editModeApt. When disabling, the formatting controls are switched off as
			// well.
			editModeRtfApt.Enabled = enabled;
			modeAPTButton.Enabled = enabled;
			modeRTFButton.Enabled = enabled;
			if(enabled){
				if(_editModeApt){
					modeAPTButton.Checked=true;
					modeAPTButton_Click(null, null);
					modeRTFButton.Checked=false;
				}
				else{
					modeAPTButton.Checked=false;
					modeRTFButton_Click(null, null);
					modeRTFButton.Checked=true;
				}
			}
			else
				enableRtfButtons(false);
		}
		/// <summary>
		/// Sets the enabled state of each formatting command in all three places it appears: the
		/// toolbar, the main menu and the context menu. The three copies therefore always agree.
		/// </summary>
		public void enableRtfButtons(bool enabled){
			RtfEditLabel.Enabled = enabled;
			
			rtfBoldButton.Enabled=enabled;
			rtfBoldMenuItem.Enabled=enabled;
			rtfBoldContextMenuItem.Enabled=enabled;
			
			rtfItalicButton.Enabled=enabled;
			rtfItalicMenuItem.Enabled=enabled;
			rtfItalicContextMenuItem.Enabled=enabled;
			
			rtfUnderscoreButton.Enabled=enabled;
			rtfUnderscoreMenuItem.Enabled=enabled;
			rtfUnderscoreContextMenuItem.Enabled=enabled;
			
			rtfIncreaseFontButton.Enabled=enabled;
			rtfIncreaseFontMenuItem.Enabled=enabled;
			rtfIncreaseContextMenuItem.Enabled=enabled;
			
			rtfDecreaseFontButton.Enabled=enabled;
			rtfDecreaseFontMenuItem.Enabled=enabled;
			rtfDecreaseContextMenuItem.Enabled=enabled;
			
			rtfLeftButton.Enabled=enabled;
			rtfLeftMenuItem.Enabled=enabled;
			rtfLeftContextMenuItem.Enabled=enabled;
			
			rtfRightButton.Enabled=enabled;
			rtfRightMenuItem.Enabled=enabled;
			rtfRightContextMenuItem.Enabled=enabled;
			
			rtfAlignLeft.Enabled=enabled;
			rtfAlignLeftMenuItem.Enabled=enabled;
			rtfAlignLeftContextMenuItem.Enabled=enabled;
			
			rtfAlignCenter.Enabled=enabled;
			rtfAlignCenterMenuItem.Enabled=enabled;
			rtfAlignCenterContextMenuItem.Enabled=enabled;
			
			rtfAlignRight.Enabled=enabled;
			rtfAlignRightMenuItem.Enabled=enabled;
			rtfAlignRightContextMenuItem.Enabled=enabled;
			
			rtfAlignJustified.Enabled=enabled;
			rtfAlignJustifiedMenuItem.Enabled=enabled;
			rtfAlignJustifiedContextMenuItem.Enabled=enabled;
			
			rtfBullet.Enabled=enabled;
			rtfBulletMenuItem.Enabled=enabled;
			rtfBulletContextMenuItem.Enabled=enabled;
			
			rtfFont.Enabled=enabled;
			rtfFontMenuItem.Enabled=enabled;
			rtfFontContextMenuItem.Enabled=enabled;
			
			rtfFontBackColor.Enabled=enabled;
			rtfFontBackColorMenuItem.Enabled=enabled;
			rtfBackColorContextMenuItem.Enabled=enabled;
			
			rtfHyperlinkButton.Enabled=enabled;
			rtfHyperlinkMenuItem.Enabled=enabled;
			rtfHyperlinkContextMenuItem.Enabled=enabled;
		}
		private void richTextBox1_SelectionChanged(object sender, System.EventArgs e)
		{
			// Runs on each caret or selection move. For a parent node (_selectedOpIsFather) the
			// mode and formatting controls are disabled. Otherwise the box is made writable with a
			// white background. The check states of all three control sets are then read back from
			// the selection.
			string selectedText = richTextBox1.SelectedText;
			
			if(_selectedOpIsFather){
				enableEditMode(false);
			}
			else{
				enableEditMode(true);
				richTextBox1.ReadOnly = false;
				richTextBox1.BackColor = Color.White;
			}
			
			// SelectionFont is null when the selection mixes fonts; in that case every check keeps
			// its previous state.
			if(richTextBox1.SelectionFont!=null){
				if((richTextBox1.SelectionFont.Style & FontStyle.Bold) == FontStyle.Bold){
					rtfBoldButton.Checked=true;
					rtfBoldMenuItem.Checked=true;
					rtfBoldContextMenuItem.Checked=true;
				}
				else{
					rtfBoldButton.Checked=false;
					rtfBoldMenuItem.Checked=false;
					rtfBoldContextMenuItem.Checked=false;
				}
				
				if((richTextBox1.SelectionFont.Style & FontStyle.Italic) == FontStyle.Italic){
					rtfItalicButton.Checked=true;
					rtfItalicMenuItem.Checked=true;
					rtfItalicContextMenuItem.Checked=true;
				}
				else{
					rtfItalicButton.Checked=false;
					rtfItalicMenuItem.Checked=false;
					rtfItalicContextMenuItem.Checked=false;
				}
				
				if((richTextBox1.SelectionFont.Style & FontStyle.Underline) == FontStyle.Underline){
					rtfUnderscoreButton.Checked=true;
					rtfUnderscoreMenuItem.Checked=true;
					rtfUnderscoreContextMenuItem.Checked=true;
				}
				else{
					rtfUnderscoreButton.Checked=false;
					rtfUnderscoreMenuItem.Checked=false;
					rtfUnderscoreContextMenuItem.Checked=false;
				}
				
				// Each alignment is tested separately, so at most one of left, center and right
				// ends up checked.
				if(richTextBox1.SelectionAlignment==HorizontalAlignment.Left){
					rtfAlignLeft.Checked=true;
					rtfAlignLeftMenuItem.Checked = true;
					rtfAlignLeftContextMenuItem.Checked = true;
				}
				else{
					rtfAlignLeft.Checked=false;
					rtfAlignLeftMenuItem.Checked = false;
					rtfAlignLeftContextMenuItem.Checked = false;
				}
				
				if(richTextBox1.SelectionAlignment==HorizontalAlignment.Center){
					rtfAlignCenter.Checked=true;
					rtfAlignCenterMenuItem.Checked = true;
					rtfAlignCenterContextMenuItem.Checked = true; 
				}
				else{
					rtfAlignCenter.Checked=false;
					rtfAlignCenterMenuItem.Checked = false;
					rtfAlignCenterContextMenuItem.Checked = false;
				}
				
				if(richTextBox1.SelectionAlignment==HorizontalAlignment.Right){
					rtfAlignRight.Checked=true;
					rtfAlignRightMenuItem.Checked = true;
					rtfAlignRightContextMenuItem.Checked = true;
				}
				else{
					rtfAlignRight.Checked=false;
					rtfAlignRightMenuItem.Checked = false;
					rtfAlignRightContextMenuItem.Checked = false;
				}
				
				if(richTextBox1.SelectionBullet){
					rtfBullet.Checked=true;
					rtfBulletMenuItem.Checked = true;
					rtfBulletContextMenuItem.Checked = true;
				}
				else{
					rtfBullet.Checked=false;
					rtfBulletMenuItem.Checked = false;
					rtfBulletContextMenuItem.Checked = false;
				}
			}
		}

		private void rtfBoldButton_Click(object sender, System.EventArgs e)
		{
			// The three bold controls share this handler: the clicked one, identified by sender,
			// copies its check state to the other two.
			if(rtfBoldButton.Equals(sender)){
				rtfBoldMenuItem.Checked=rtfBoldButton.Checked;
				rtfBoldContextMenuItem.Checked=rtfBoldButton.Checked;
			}
			else if(rtfBoldMenuItem.Equals(sender)){
				rtfBoldButton.Checked=rtfBoldMenuItem.Checked;
				rtfBoldContextMenuItem.Checked=rtfBoldMenuItem.Checked;
			}
			else if(rtfBoldContextMenuItem.Equals(sender)){
				rtfBoldButton.Checked=rtfBoldContextMenuItem.Checked;
				rtfBoldMenuItem.Checked=rtfBoldContextMenuItem.Checked;
			}
			// A selection with mixed fonts has no SelectionFont, so the DefaultFont setting is
			// used instead. The whole selection then gets that font's family and size.
			Font font = richTextBox1.SelectionFont;
			if(font==null)
				font = Settings.Default.DefaultFont;
			FontStyle style = font.Style;
			// Only the bold bit changes and all other style bits are kept. For example, a
			// Bold|Italic font with bold unchecked becomes Italic, because style & ~Bold clears
			// just that bit.
			richTextBox1.SelectionFont = new Font(font.FontFamily, font.Size,
			                (rtfBoldButton.Checked || rtfBoldMenuItem.Checked || rtfBoldContextMenuItem.Checked ? 
			                 style | FontStyle.Bold : style & ~FontStyle.Bold),
			                GraphicsUnit.Point, font.GdiCharSet);
			// The change is routed through the same handler that typed text uses.
			richTextBox1_TextChanged(null, null);
		}

		private void rtfItalicButton_Click(object sender, System.EventArgs e)
		{
			// Works like the bold handler, but on the italic bit: the clicked control syncs the
			// other two, then only that bit of the selection's style is set or cleared.
			if(rtfItalicButton.Equals(sender)){
				rtfItalicMenuItem.Checked=rtfItalicButton.Checked;
				rtfItalicContextMenuItem.Checked=rtfItalicButton.Checked;
			}
			else if(rtfItalicMenuItem.Equals(sender)){
				rtfItalicButton.Checked=rtfItalicMenuItem.Checked;
				rtfItalicContextMenuItem.Checked=rtfItalicMenuItem.Checked;
			}
			else if(rtfItalicContextMenuItem.Equals(sender)){
				rtfItalicButton.Checked=rtfItalicContextMenuItem.Checked;
				rtfItalicMenuItem.Checked=rtfItalicContextMenuItem.Checked;
			}
			Font font = richTextBox1.SelectionFont;
			if(font==null)
				font = Settings.Default.DefaultFont;
			FontStyle style = font.Style;
			richTextBox1.SelectionFont = new Font(font.FontFamily, font.Size,
			                (rtfItalicButton.Checked || rtfItalicMenuItem.Checked || rtfItalicContextMenuItem.Checked ? 
			                 style | FontStyle.Italic : style & ~FontStyle.Italic),
			                GraphicsUnit.Point, font.GdiCharSet);
			richTextBox1_TextChanged(null, null);
		}

		private void rtfUnderscoreButton_Click(object sender, System.EventArgs e)
		{
			// Works like the bold handler, but on the underline bit, keeping all other style bits
			// of the selection.
			if(rtfUnderscoreButton.Equals(sender)){
				rtfUnderscoreMenuItem.Checked=rtfUnderscoreButton.Checked;
				rtfUnderscoreContextMenuItem.Checked=rtfUnderscoreButton.Checked;
			}
			else if(rtfUnderscoreMenuItem.Equals(sender)){
				rtfUnderscoreButton.Checked=rtfUnderscoreMenuItem.Checked;
				rtfUnderscoreContextMenuItem.Checked=rtfUnderscoreMenuItem.Checked;
			}
			else if(rtfUnderscoreContextMenuItem.Equals(sender)){
				rtfUnderscoreButton.Checked=rtfUnderscoreContextMenuItem.Checked;
				rtfUnderscoreMenuItem.Checked=rtfUnderscoreContextMenuItem.Checked;
			}
			Font font = richTextBox1.SelectionFont;
			if(font==null)
				font = Settings.Default.DefaultFont;
			FontStyle style = font.Style;
			richTextBox1.SelectionFont = new Font(font.FontFamily, font.Size,
			                (rtfUnderscoreButton.Checked || rtfUnderscoreMenuItem.Checked || rtfUnderscoreContextMenuItem.Checked ? 
			                 style | FontStyle.Underline : style & ~FontStyle.Underline),
			                GraphicsUnit.Point, font.GdiCharSet);
			richTextBox1_TextChanged(null, null);
		}

		private void rtfIncreaseFontButton_Click(object sender, System.EventArgs e)
		{
			// Grows the selection by one point and keeps its family, style and character set. For
			// a mixed-font selection, the default font is used at its size plus one.
			Font font = richTextBox1.SelectionFont;
			if(font==null)
				font = Settings.Default.DefaultFont;
			richTextBox1.SelectionFont = new Font(font.FontFamily, font.Size+1,
			                font.Style, GraphicsUnit.Point,font.GdiCharSet);
			richTextBox1_TextChanged(null, null);
		}

		private void rtfDecreaseFontButton_Click(object sender, System.EventArgs e)
		{
			// Shrinks the selection by one point, with a floor at 1. For example, 1.5 points
			// becomes 1, not 0.5.
			Font font = richTextBox1.SelectionFont;
			if(font==null)
				font = Settings.Default.DefaultFont;
			// The size is kept at 1 point at least, as a font needs a positive size.
			richTextBox1.SelectionFont = new Font(font.FontFamily, Math.Max(1, font.Size-1),
			                font.Style, GraphicsUnit.Point,font.GdiCharSet);
			richTextBox1_TextChanged(null, null);
		}

		private void rtfLeftButton_Click(object sender, System.EventArgs e)
		{
			// Moves the indent left by the rtfIndent setting but never below zero. With rtfIndent
			// 20, an indent of 30 becomes 10 and 10 becomes 0.
			richTextBox1.SelectionIndent = Math.Max(0, richTextBox1.SelectionIndent - Settings.Default.rtfIndent);
			richTextBox1_TextChanged(null, null);
		}

		private void rtfRightButton_Click(object sender, System.EventArgs e)
		{
			// Adds one rtfIndent step to the selection's indent on each click.
			richTextBox1.SelectionIndent += Settings.Default.rtfIndent;
			richTextBox1_TextChanged(null, null);
		}
		
		/// <summary>
		/// Applies left alignment and makes left the only checked alignment in all three control
		/// sets. The center and right handlers also use it as their fallback.
		/// </summary>
		public void alignLeft(){
			richTextBox1.SelectionAlignment = HorizontalAlignment.Left;
			rtfAlignLeft.Checked=true;
			rtfAlignLeftMenuItem.Checked = true;
			rtfAlignLeftContextMenuItem.Checked = true;
			rtfAlignCenter.Checked=false;
			rtfAlignCenterMenuItem.Checked = false;
			rtfAlignCenterContextMenuItem.Checked = false;
			rtfAlignRight.Checked=false;
			rtfAlignRightMenuItem.Checked = false;
			rtfAlignRightContextMenuItem.Checked = false;
		}
		
		private void rtfAlignLeft_Click(object sender, System.EventArgs e)
		{
			if(rtfAlignLeft.Equals(sender)){
				rtfAlignLeftMenuItem.Checked=rtfAlignLeft.Checked;
				rtfAlignLeftContextMenuItem.Checked=rtfAlignLeft.Checked;
			}
			else if(rtfAlignLeftMenuItem.Equals(sender)){
				rtfAlignLeft.Checked=rtfAlignLeftMenuItem.Checked;
				rtfAlignLeftContextMenuItem.Checked=rtfAlignLeftMenuItem.Checked;
			}
			else if(rtfAlignLeftContextMenuItem.Equals(sender)){
				rtfAlignLeft.Checked=rtfAlignLeftContextMenuItem.Checked;
				rtfAlignLeftMenuItem.Checked=rtfAlignLeftContextMenuItem.Checked;
			}
			// The click always ends with left alignment, even when it unchecked the control,
			// because alignLeft checks it again.
			alignLeft();
			richTextBox1_TextChanged(null, null);
		}

		private void rtfAlignCenter_Click(object sender, System.EventArgs e)
		{
			if(rtfAlignCenter.Equals(sender)){
				rtfAlignCenterMenuItem.Checked=rtfAlignCenter.Checked;
				rtfAlignCenterContextMenuItem.Checked=rtfAlignCenter.Checked;
			}
			else if(rtfAlignCenterMenuItem.Equals(sender)){
				rtfAlignCenter.Checked=rtfAlignCenterMenuItem.Checked;
				rtfAlignCenterContextMenuItem.Checked=rtfAlignCenterMenuItem.Checked;
			}
			else if(rtfAlignCenterContextMenuItem.Equals(sender)){
				rtfAlignCenter.Checked=rtfAlignCenterContextMenuItem.Checked;
				rtfAlignCenterMenuItem.Checked=rtfAlignCenterContextMenuItem.Checked;
			}
			// When center ends up unchecked, the selection falls back to left alignment instead of
			// keeping center.
			if(rtfAlignCenter.Checked || rtfAlignCenterMenuItem.Checked){
				richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
				rtfAlignRight.Checked=false;
				rtfAlignRightMenuItem.Checked = false;
				rtfAlignRightContextMenuItem.Checked = false;
				rtfAlignLeft.Checked=false;
				rtfAlignLeftMenuItem.Checked = false;
				rtfAlignLeftContextMenuItem.Checked = false;
			}
			else
				alignLeft();
			richTextBox1_TextChanged(null, null);
		}

		private void rtfAlignRight_Click(object sender, System.EventArgs e)
		{
			if(rtfAlignRight.Equals(sender)){
				rtfAlignRightMenuItem.Checked=rtfAlignRight.Checked;
				rtfAlignRightContextMenuItem.Checked=rtfAlignRight.Checked;
			}
			else if(rtfAlignRightMenuItem.Equals(sender)){
				rtfAlignRight.Checked=rtfAlignRightMenuItem.Checked;
				rtfAlignRightContextMenuItem.Checked=rtfAlignRightMenuItem.Checked;
			}
			else if(rtfAlignRightContextMenuItem.Equals(sender)){
				rtfAlignRight.Checked=rtfAlignRightContextMenuItem.Checked;
				rtfAlignRightMenuItem.Checked=rtfAlignRightContextMenuItem.Checked;
			}
			// When right ends up unchecked, the selection falls back to left alignment, and
			// alignLeft resets all the checks to match.
			if(rtfAlignRight.Checked || rtfAlignRightMenuItem.Checked){
				richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
				rtfAlignLeft.Checked=false;
				rtfAlignLeftMenuItem.Checked = false;
				rtfAlignLeftContextMenuItem.Checked = false;
				rtfAlignCenter.Checked=false;
				rtfAlignCenterMenuItem.Checked = false;
				rtfAlignCenterContextMenuItem.Checked = false;
			}
			else
				alignLeft();
			richTextBox1_TextChanged(null, null);
		}

		private void rtfBullet_Click(object sender, System.EventArgs e)
		{
			if(rtfBullet.Equals(sender)){
				rtfBulletMenuItem.Checked=rtfBullet.Checked;
				rtfBulletContextMenuItem.Checked=rtfBullet.Checked;
			}
			else if(rtfBulletMenuItem.Equals(sender)){
				rtfBullet.Checked=rtfBulletMenuItem.Checked;
				rtfBulletContextMenuItem.Checked=rtfBulletMenuItem.Checked;
			}
			else if(rtfBulletContextMenuItem.Equals(sender)){
				rtfBullet.Checked=rtfBulletContextMenuItem.Checked;
				rtfBulletMenuItem.Checked=rtfBulletContextMenuItem.Checked;
			}
			// The selection gets bullets when any of the three bullet controls is checked, and
			// loses them when none is.
			if(rtfBullet.Checked || rtfBulletMenuItem.Checked || rtfBulletContextMenuItem.Checked){
				richTextBox1.SelectionBullet = true;
			
			}
			else
				richTextBox1.SelectionBullet = false;
			richTextBox1_TextChanged(null, null);
		}
		/*
		 * inputFilename: the chosen file (xml or zip).
		 * inputXmlFilename: may be returned equals to the chosen file (xml) 
		 * OR
		 * inputXmlFilename: may be returned equals to the zip entry "...b.xml" (zip).
		 */
		public void openFile(
						bool resetTree, bool resetResponsibles, bool resetEnterprises,
		                out TextReader inputFile, out string inputFilename,
		                out string inputXmlFilename, TreeNode root, string saveDir,
		                bool doPostParsingAggregate, bool overwriteSaveDir
		               ){
			// Runs under a wait cursor, which the finally block releases. For a zip, the archive
			// is extracted into saveDir. For an XML file, saveDir becomes the file's own folder,
			// and it replaces _saveDir when overwriteSaveDir is set. The file is read once to find
			// its declared encoding, then reopened with that encoding for parse.
			CursorManager cm = null;
			try{
				cm = new CursorManager(this, Cursors.WaitCursor);
				inputFilename = openFileDialogZipXml.FileName;
				// This is everything after the last dot. With no dot, LastIndexOf gives -1, so the
				// whole path is used, and it will not equal zip.
				string extension = inputFilename.Substring(inputFilename.LastIndexOf('.')+1);
				// This is the index just after the last separator, so Substring from it gives the
				// bare file name. For C:\plans\a.zip it is 9, giving a.zip, and the folder below
				// becomes C:\plans.
				int indexLastSlash = inputFilename.LastIndexOfAny(new char[] { '\\', '/' })+1;
				// This is the folder of the chosen file, without its trailing separator.
				string defaultSaveDir = inputFilename.Substring(0, indexLastSlash-1);
				if(extension!=null && extension.ToLower().Equals("zip")){
					if(_debug>=2)
						System.Console.WriteLine("-> Unzipping file: \""+inputFilename+"\"...");
					unzip(openFileDialogZipXml.OpenFile(), saveDir);
					if(_debug>=2)
						System.Console.WriteLine("-> Unzip of file: \""+inputFilename+"\" finished.");
					// The four characters of .zip are replaced by .xml and the name is placed in
					// saveDir, so C:\plans\a.zip gives saveDir\a.xml.
					inputXmlFilename = inputFilename.Substring(0, inputFilename.Length-4)+".xml";
					inputXmlFilename = saveDir+"\\"+inputXmlFilename.Substring(indexLastSlash);
					// When the archive holds no XML with its own name, the first file in the top
					// of saveDir whose extension is exactly .xml is taken. If none is found, the
					// name built above is kept.
					if(!new FileInfo(inputXmlFilename).Exists){
						DirectoryInfo di = new DirectoryInfo(saveDir);
						FileInfo[] fileInfos = di.GetFiles();
						for(int i=0; i<fileInfos.Length; i++){
							string fileExtension = fileInfos[i].Extension;
							if(fileExtension!=null && fileExtension.Equals(".xml")){
								inputXmlFilename = fileInfos[i].FullName;
								break;
							}
						}
					}
				}
				else{
					saveDir = defaultSaveDir;
					if(overwriteSaveDir)
						_saveDir = saveDir;
					inputXmlFilename = saveDir+"\\"+inputFilename.Substring(indexLastSlash);
				}
				// The whole file is read as text only to find the declaration. The regex captures
				// the value of the encoding attribute.
				string inputFileContent = File.ReadAllText(inputXmlFilename);
				//<?xml version="1.0" encoding="ISO-8859-1" standalone="no" ?>
				Regex declaration = new Regex(@"\<\?xml\s+.*encoding\s*=\s*""(?<1>[^""]*)"".*\?\>", RegexOptions.IgnoreCase);
				Match matched = declaration.Match(inputFileContent);
				// ISO-8859-1 is used when no encoding is declared; a declaration with encoding
				// UTF-8 selects UTF-8 instead.
				string encoding = "ISO-8859-1";
				if(matched.Success){
					CaptureCollection cc = matched.Groups[1].Captures;
					// Group 1 normally has a single capture; if there are several, the last one
					// wins.
					foreach(Capture c in cc){
						encoding = ""+c;
					}
				}
				// Encoding.GetEncoding throws for an unknown name, and that exception leaves
				// openFile after the finally block runs.
				inputFile = new StreamReader(inputXmlFilename, Encoding.GetEncoding(encoding));
				if(_debug>=1)
					System.Console.WriteLine("> Parsing of file: \""+inputXmlFilename +"\"...");
				// The using block disposes the reader after parsing, so the inputFile out
				// parameter is already closed when openFile returns.
				using(inputFile){
					parse(resetTree, resetResponsibles, resetEnterprises, root, inputFile);
					// Aggregation runs only when requested, and only after the whole tree has been
					// parsed.
					if(doPostParsingAggregate){
						postParsingAggregate(root, _forceUpdateOnLoadingAndSave, true, 1, true);
					}
					inputFile.Close();
				}
				if(_debug>=1)
					System.Console.WriteLine("> Parsing of file: \""+_inputXmlFilename +"\" finished.");
			}
			finally{
				if(cm!=null)
					cm.Dispose();
			}
			GC.Collect();//Because huge loading
		}
		private void backgroundWorkerOpen_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Builds a fresh root and loads the file chosen in openFileDialogZipXml into it. Tree,
			// responsibles and enterprises are all reset, and the reader and file names are stored
			// in the form's fields. Under backgroundWorkerOpen this runs off the UI thread, which
			// is why the cross-thread check is switched off before it starts.
			_root = new TreeNode();
			openFile(true, true, true,
			out _inputFile, out _inputFilename, out _inputXmlFilename,
			_root, _saveDir, true, true);
		}
	}
}
