namespace tracknplan
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using ICSharpCode.SharpZipLib.Zip;

	/// <summary>
	/// The graphical interface for the application.
	/// </summary>
	public partial class Tracknplan : System.Windows.Forms.Form
	{
		#region XML <-> TreeNode

		/// <summary>
		/// Writes on the disk the XML representations of the given tree
		/// TreeNodes and children; creates sub-directories for tree children.
		/// </summary>

		public ArrayList node2xml (TreeNodeCollection nodes, int indentLen, int ni, int nmax, out int ni2)
		{
			ArrayList files = null;
			if (nodes != null) {
				string filename = "noname";
				try {
					string indentFather = indent (indentLen);
					string indentChild = indent (1);

					foreach (TreeNode node in nodes) {
						AdditionalInfo nodeInfo = (AdditionalInfo)node.Tag;
						// Only nodes whose tag is of type 1 get a file; other nodes and their
						// subtrees are skipped entirely.
						if (nodeInfo != null && nodeInfo._type == 1) {
							createDir (node);	// creates the target directory

							filename = getNodeFilename (node);

							using (StreamWriter writer = new StreamWriter (filename, false, Encoding.Default)) {

							// to store the file list to zip
							if (files == null)
								files = new ArrayList ();
							files.Add (filename);

							// the header names the encoding the writer uses, so that the
							// file reads back with the same one
							writer.WriteLine ("<?xml version=\"1.0\" encoding=\"" + Encoding.Default.WebName + "\" ?>");

							string storedXml = node.Text;

							// A node text holding "--" carries, after the marker, the domain value
							// of a mirror attribute; the suffix is cut only when it matches a key
							// attribute's normalized value.
							int markerIndex = storedXml.IndexOf ("--");
							if (markerIndex >= 0) {
								// Reads node.Text rather than storedXml, so the suffix is taken
								// from the full text even though storedXml may already be trimmed.
								string name = node.Text.Substring (markerIndex + 2);
								foreach (string attribute in nodeInfo._attributes.Keys) {
									bool suffixCut = false;
									foreach (string key in _keyAttributes)
										if (attribute.Equals (key))
											if (name.Equals (normalize ("" + nodeInfo._attributes [attribute]))) {
												// what is after "--" is the original value for the domain
												// that was the name of the mirror attribute,
												// this extra info has to be removed
												storedXml = storedXml.Substring (0, markerIndex);
												suffixCut = true;
												break;
											}
									if (suffixCut)
										break;
								}
							}

							// writes mandatory fields
							writer.Write ("{0}<{1}",
								indentFather, storedXml);

							// writes the domain value, which is not an attribute
							string domainName = "" + nodeInfo._attributes [tracknplan.Properties.Settings.Default.Domain];
							if (domainName != null && !domainName.Equals (""))
								writer.Write (":{0}", domainName);

							// writes the attributes except the domain name
							// which is not really an attribute
							foreach (string attribute in nodeInfo._attributes.Keys) {
								// Domain, attachments and the RTF value are excluded here because
								// each gets its own output: the domain after ":" in the tag,
								// attachments as a child element, the RTF as raw content.
								if (!tracknplan.Properties.Settings.Default.Domain.Equals (attribute)
									&& !_Attachments.Equals (attribute)
									&& !_TracknplanXMLValue.Equals (attribute)
								)
								{
									writer.WriteLine ();
									string attributeValueStr = "" + nodeInfo._attributes[attribute];
									// Limit and next step dates are written as DateTime ticks, and
									// as an empty value when the date equals _dateNull.
									if (_Limit.Equals (attribute) || _NextStep.Equals (attribute))
									{// we store the encoded long value for the date instead

										attributeValueStr = "";
										DateTime attributeValueDate = getDateFromStr (nodeInfo, attribute);
										if (!attributeValueDate.Equals (_dateNull))
											attributeValueStr += attributeValueDate.Ticks;
									}

									writer.Write ("{0}{1}=\"{2}\"",
										indentFather + indentChild, attribute, attributeValueStr);
								}
							}

							writer.WriteLine (">");

							ArrayList attachedFiles = (ArrayList)nodeInfo._attributes [_Attachments];
							if (attachedFiles != null && attachedFiles.Count > 0) {
								writer.WriteLine ("{0}<{1}>", indentFather + indentChild, _Attachments);
								foreach (string attachedFile in attachedFiles) {
									writer.WriteLine ("{0}{1}", indentFather + indentChild + indentChild, attachedFile);
								}
								writer.WriteLine ("{0}</{1}>", indentFather + indentChild, _Attachments);
							}

							// writes the RTF if it exists
							if (nodeInfo._attributes.ContainsKey (_TracknplanXMLValue))
								writer.WriteLine ("{0}{1}", indentFather + indentChild, "" + nodeInfo._attributes [_TracknplanXMLValue]);

							reportProgress ((int)(100f * ni / nmax));

							// writes children nodes
							ArrayList files2 = node2xml (node.Nodes, indentLen, ++ni, nmax, out ni);
							if (files2 != null) {
								string file2append = "noname";
								try {
									// Each child has already been written to its own file by the
									// recursive call; its text is copied into this writer so the
									// parent file holds the whole subtree.
									foreach (string s in files2) {
										file2append = s;
										append (writer, s, indentFather + indentChild);
									}
								} catch (Exception e) {
									fileError (tracknplan.Properties.Settings.Default.error9, file2append, e.Message);
								}
							}

							writer.WriteLine ("{0}</{1}>", indentFather, storedXml);

							writer.Close ();
							}
						}
					}
				} catch (DirectoryNotFoundException) {
					// All three handlers report the file being written at the moment of failure;
					// "noname" stays when the failure comes before any file name is built.
					fileError (tracknplan.Properties.Settings.Default.error5, filename.Replace ("\\\\", "\\").Replace ("\\", " \\ "));
				} catch (UnauthorizedAccessException) {
					fileError (tracknplan.Properties.Settings.Default.error6, filename.Replace ("\\\\", "\\").Replace ("\\", " \\ "));
				} catch (NotSupportedException) {
					fileError (tracknplan.Properties.Settings.Default.error7, filename.Replace ("\\\\", "\\").Replace ("\\", " \\ "));
				}
			}
			// When nodes is null, ni is returned unchanged, so the caller's progress counter is
			// not advanced.
			ni2 = ni;
			GC.Collect ();
			return files;
		}

		#endregion XML <-> TreeNode

		#region Files and Directories

		/// <summary>
		/// Returns the directory whose the given node is supposed to be mandatory stored.<br />
		/// The directories are sub-directories of _saveDir and, for a child node, of the parent directory.<br />
		/// </summary>

		public string getDir (TreeNode node)
		{
			return getDir (_saveDir, node);
		}

		/// <summary>
		/// Returns the directory whose the given node is supposed to be mandatory stored.<br />
		/// The directories are sub-directories of the given baseDir and, for a child node, of the parent directory.<br />
		/// </summary>

		public string getDir (string baseDir, TreeNode node)
		{
			if (node != null) {
				ArrayList arrayListBuffer = new ArrayList ();
				for (TreeNode parentsScroll = node.Parent;
					parentsScroll != null;
					parentsScroll = parentsScroll.Parent) {
					// Ancestors are inserted at the front, so the list runs from root to immediate
					// parent, and the path nests each node under its parents' texts.
					arrayListBuffer.Insert (0, parentsScroll.Text);
				}

				for (int parentsScroll = 0;
					parentsScroll < arrayListBuffer.Count;
					parentsScroll++) {
					baseDir += @"\" + arrayListBuffer [parentsScroll];
				}
			}

			// Collapses doubled separators, for example when baseDir already ends with a
			// backslash.
			baseDir = baseDir.Replace ("\\\\", "\\");
			return baseDir;
		}

		/// <summary>
		/// Returns the file whose the given node is supposed to be mandatory stored.<br />
		/// To call getDir (node) to get its directory.<br />
		/// </summary>

		public string getNodeFilename (TreeNode node)
		{
			string baseDir = getDir (node);
			// Relies on node.Text being a valid file name; the same text also names the node's
			// directory when it has children.
			return baseDir + @"\" + node.Text + ".xml";
		}
		#endregion Files and Directories

		/// <summary>
		/// Performs a merge between the argument's XML file and the current StreamWriter.
		/// Internal usage for node2xml (...).
		/// </summary>
		/// <param name="file2append">XML file to merge in the current StreamWriter</param>

		#region File Management

		public static void append (StreamWriter sw, string file2append, string indentStr)
		{
			using (StreamReader reader2append = new StreamReader (file2append, Encoding.Default)) {
				bool first = true;
				string line2print;
				// The first line of the appended file is its XML declaration, which is skipped
				// because only one declaration may open the merged document.
				while ((line2print = reader2append.ReadLine ()) != null) {
					if (first) {
						first = false;
					} else {
						sw.WriteLine ("{0}{1}", indentStr, line2print);
					}
				}
			}
		}

		public void zipfile (ZipOutputStream s, FileInfo file)
		{
			byte [] buffer = new byte [4096];

			// The entry name is the path relative to _saveDir, so the archive keeps the nested
			// folder layout.
			string completeFileName = file.FullName.Replace (new DirectoryInfo (_saveDir).FullName + Path.DirectorySeparatorChar, "");
			ZipEntry entry = new ZipEntry (completeFileName);
			entry.DateTime = DateTime.Now;

			string strName = file.FullName;
			FileStream fileStream = null;
			try {
				// A first open attempt detects a locked file; closeProcess is then tried before
				// the real open below.
				fileStream = System.IO.File.OpenRead (strName);
				fileStream.Close ();
			} catch (Exception e) {
				if (!closeProcess (strName)) {
					Console.WriteLine (e.Message); Console.WriteLine (e.StackTrace);
				}
			}

			try {
				using (fileStream = System.IO.File.OpenRead (strName)) {
					entry.Size = file.Length;
					s.PutNextEntry (entry);

					int i;
					do {
						i = fileStream.Read (buffer, 0, buffer.Length);
						// The last Read returns 0 and a zero-length Write is made before the loop
						// ends.
						s.Write (buffer, 0, i);
					} while (i > 0);
					s.Flush ();
				}
				s.CloseEntry ();
			} catch (Exception e) {
				Console.WriteLine (e.Message); Console.WriteLine (e.StackTrace);
				// A file that is not there, such as the sheet of a root that has none, is skipped.
				if (file.Exists)
					MessageBox.Show (e.Message + "\nThe file: \"" + strName + "\" could not be added to the archive.\n",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			GC.Collect ();
		}

		public int zipit (ZipOutputStream s, DirectoryInfo dir, TreeNode node, int ni, int nmax)
		{
			if (node == null)
				return ni;
			AdditionalInfo ai = (AdditionalInfo)node.Tag;
			ArrayList attachedFiles = null;
			if (ai != null)
				attachedFiles = (ArrayList)ai._attributes [_Attachments];

			foreach (FileInfo file in dir.GetFiles ()) {
				// A node's own XML, its RTF and its listed attachments are zipped from its folder;
				// child XML and RTF files sitting in the same folder are added too.
				if (("" + node.Text + ".xml").Equals (file.Name)
					|| ("" + node.Text + ".rtf").Equals (file.Name)
					|| attachedFiles != null && attachedFiles.Contains (file.Name)
				) {
					zipfile (s, file);
				}
				// we include also children's files
				foreach (TreeNode n in node.Nodes)
					if (("" + n.Text + ".xml").Equals (file.Name) || ("" + n.Text + ".rtf").Equals (file.Name)) {
						zipfile (s, file);
						break;
					}
			}
			ni++;
			reportProgress ((int)(100f * ni / nmax));
			foreach (DirectoryInfo directory in dir.GetDirectories ()) {
				TreeNode child = null;
				foreach (TreeNode n in node.Nodes) {
					// Recursion follows only subfolders named after a type 1 child node, so stray
					// folders on disk are never archived.
					if (("" + n.Text).Equals (directory.Name))
						if (n.Tag != null && ((AdditionalInfo)n.Tag)._type == 1) {
							child = n;
							break;
						}
				}
				if (child != null)
					ni = zipit (s, directory, child, ni, nmax);
			}
			GC.Collect ();
			return ni;
		}

		public string addExtension2SaveFilename (out bool zipit, string saveFilename)
		{
			zipit = true;
			string ext = null;
			// Names of four characters or fewer get no extension check and always receive ".zip",
			// for example "a.xm" becomes "a.xm.zip".
			if (saveFilename.Length > 4)
				ext = saveFilename.Substring (saveFilename.Length - 4);
			// An ".xml" name switches to plain XML output, with no zip.
			if (ext != null && ext.ToLower ().Equals (".xml")) {
				zipit = false;
			}
			else {
				if (ext == null || !ext.ToLower ().Equals (".zip"))
					saveFilename += ".zip";
			}
			return saveFilename;
		}

		#endregion File Management

		/// <summary>
		/// Displays the save panel for the active file if it exists and
		/// the Save File dialog.
		/// </summary>
		/// <param name="fast">If true, no Save File dialog is displayed.</param>

		#region User Events

		public void save (bool fast)
		{
			save (fast, true);
		}

		public void save (bool fast, bool asynchronous)
		{
			string saveFilename = _inputFilename;
			bool zipit = true;
			if (saveFilename == null) {
				#region no opened file
				// With no file opened yet there is no target name, so the dialog is always shown;
				// the default name joins the root texts, for example "A_B.zip".
				fast = false;	// yet all required information

				bool first = true;
				foreach (TreeNode branch in treeView1.Nodes) {
					if (!first)
						saveFilename += "_";
					else
						first = false;
					saveFilename += branch.Text;
				}
				saveFilename += ".zip";
				#endregion no opened file
			} else {
				saveFilename = addExtension2SaveFilename (out zipit, saveFilename);
			}

			// calling the dialog
			saveFileDialog1.FileName = saveFilename;
			if (fast ||
				saveFileDialog1.ShowDialog () == DialogResult.OK
			) {
				if (!fast) {
					saveFilename = saveFileDialog1.FileName;
				}
				// A null check alone; the dialog may still yield a name that is empty.
				if (saveFilename == null)
					return;
				saveFilename = addExtension2SaveFilename (out zipit, saveFilename);

				_inputFilename = saveFilename;
				FileMenuTextBox.Text = saveFilename.Substring (saveFilename.LastIndexOfAny (new char[] { '\\', '/' }) + 1);
				// Assumes a four-character extension, which addExtension2SaveFilename guarantees
				// with ".xml" or ".zip".
				_inputXmlFilename = _inputFilename.Substring (0, _inputFilename.Length - 4) + ".xml";

				CheckForIllegalCrossThreadCalls = false;

				if (asynchronous && !_disableThreads) {
					CheckForIllegalCrossThreadCalls = false;
					backgroundWorkerSave.RunWorkerAsync (saveFilename);
				}
				else {
					// The synchronous path runs the worker's handlers directly and in the same
					// order the background worker would call them.
					backgroundWorkerSave_DoWork (null, new DoWorkEventArgs (saveFilename));
					backgroundWorkerSave_RunWorkerCompleted (null, null);
				}
			}
			GC.Collect ();
		}

		#endregion User Events

		/// <summary>
		/// Creates a new String which is an adequate indentation for the current UTF
		/// preferences XML file.<br />
		/// Returns "" if "indent" is inferior to 1.<br />
		/// </summary>

		public static string indent (int indent)
		{
			string str = "";
			// Gives indent times the configured Indent spaces, for example 2 levels at Indent 4
			// give 8 spaces; zero or negative gives "".
			for (int innerI = 0;
				innerI < indent * tracknplan.Properties.Settings.Default.Indent;
				innerI++) {
				str += " ";
			}

			return str;
		}

		/// <summary>
		/// To call a Save from the Button.
		/// </summary>

		#region call Save

		private void saveToolStripButton_Click (object sender, EventArgs e)
		{
			looseFocus ();
			save (true);
		}
		#endregion call Save

		/// <summary>
		/// To call a new Node from the Button.
		/// </summary>

		#region call New Node

		private void toolStripMenuItem1_Click (object sender, EventArgs e)
		{
			newNode ();
		}

		#endregion call New Node

		/// <summary>
		/// This method propagates the update for the given node to all its ancestors.
		/// </summary>

		#region Aggregation
		public void aggregate (TreeNode node, bool aggregateRtfAll, bool aggregateRtfFirst, bool updateIcon)
		{
			if (node == null)
				return;
			if (_debug >= 2)
				Console.WriteLine ("-> Aggregate " + node.Text + "...");
			// The node is updated before its parent, so each ancestor aggregates from children
			// that are already current.
			update (node, aggregateRtfFirst,
				false,
				0,
				updateIcon);

			TreeNode parent = node.Parent;
			if (parent != null) {
				// the ancestors take the all-levels flag as their own
				aggregate (parent, aggregateRtfAll, aggregateRtfAll, updateIcon);
			}

			if (node.IsSelected) {
				updateRightPanel ();
			}
			if (_debug >= 2)
				Console.WriteLine ("-> Aggregation of " + node.Text + " completed.");
		}

		/// <summary>
		/// Reloads the right panel using the current tract'n'plan's values.<br />
		/// This method is frozen if _updatingDetailsTabbedPane is true.
		/// </summary>
		/// <see cref="aggregate"/>
		/// <see cref="aggregateStates"/>

		public void updateRightPanel ()
		{
			// The panel is left unchanged while _updatingDetailsTabbedPane is set.
			if (!_updatingDetailsTabbedPane) {
				treeView1.updateDetailsTabbedPane ();

				_selectedOpIsFather = isFatherOfType1 (_tracknplan._selectedOp);

				ArrayList projectCheckBoxList = new ArrayList ();

				_tracknplan.clearProjectPane ();

				_tracknplan.fillProjectCheckBoxList (projectCheckBoxList, _tracknplan._selectedOp);

				_tracknplan.updateButtons ();
				_tracknplan.enableFields ();
				GC.Collect ();
			}
		}

		/// <summary>
		/// Merges "nsource" Tag.states into "nout" Tag.states.<br />
		/// </summary>

		public void aggregateStates (TreeNode nsource, string state, TreeNode nout)
		{
			if (state == null)
				return;
			if (nout == null)
				return;
			AdditionalInfo inout = ((AdditionalInfo)nout.Tag);
			if (inout == null)
				return;
			if (inout._states == null)
				inout._states = new Hashtable ();

			// The node's own state is counted once in its table of states.
			if (inout._states.ContainsKey (state))
				inout._states [state] = (int)inout._states [state] + 1;
			else
				inout._states.Add (state, 1);

			if (nsource == null)
				return;
			AdditionalInfo insource = ((AdditionalInfo)nsource.Tag);
			if (insource == null)
				return;
			if (insource._states == null)
				return;
			foreach (string key in insource._states.Keys) {
				if (inout._states.ContainsKey (key)) {
					int currentState = 0;
					if (key.Equals (state))
						currentState = -1;
					// to remove state from the children hashtable
					inout._states [key] = (int)inout._states [key] + (int)insource._states [key] + currentState;
				}
				else
					inout._states.Add (key, insource._states [key]);
			}
		}

		/// <summary>
		/// Merges "nsource" Tag.priorities into "nout" Tag.priorities.<br />
		/// </summary>

		public void aggregatePriorities (TreeNode nsource, string priority, TreeNode nout)
		{
			if (nout == null)
				return;
			AdditionalInfo inout = ((AdditionalInfo)nout.Tag);
			if (inout == null)
				return;
			if (inout._priorities == null)
				inout._priorities = new Hashtable ();

			ArrayList parentList = new ArrayList ();
			// An existing priority list is reused rather than replaced, so entries gathered from
			// earlier children are kept.
			if (inout._priorities.ContainsKey (priority))
				parentList = (ArrayList)inout._priorities [priority];
			else
				inout._priorities.Add (priority, parentList);
			if (nsource == null)
				return;
			AdditionalInfo insource = ((AdditionalInfo)nsource.Tag);
			if (insource == null)
				return;
			// Only leaf-like nodes, those that are not fathers of type 1, are listed under a
			// priority; fathers pass on their children's lists instead.
			if (!isFatherOfType1 (nsource) && !parentList.Contains (nsource))
				parentList.Add (nsource);
			if (insource._priorities == null)
				return;
			foreach (string key in insource._priorities.Keys) {
				ArrayList childList = new ArrayList ();
				if (inout._priorities.ContainsKey (key))
					childList = (ArrayList)inout._priorities [key];
				else
					inout._priorities.Add (key, childList);
				// Iterates over a copy, so adding to childList cannot change the collection being
				// read when both are the same list.
				foreach (TreeNode n in ((ArrayList)insource._priorities [key]).ToArray ()) {
					if (!childList.Contains (n))
						childList.Add (n);
				}
			}
		}

		/// <summary>
		/// Updates the tract'n'plan at the given node's level :<br />
		/// - using informations provided by children;<br />
		/// - using the given RTF's contents if it is not null.<br />
		/// Returns the aggregated comments.
		/// </summary>

		public string update (TreeNode node,
			bool aggregateRtf, bool forceUpdate, int levelOffset, bool updateIcon)
		{
			return update (node,
				aggregateRtf, forceUpdate,	levelOffset,
				updateIcon, false);
		}
		#endregion Aggregation
	}
}
