namespace tracknplan
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.IO;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	using antlr;
	using antlr.collections;
	using ICSharpCode.SharpZipLib.Zip;
	
	/// <summary>
	/// Cette classe est le conteneur de tous les objets graphiques et les traitements
	/// associés aux évènements claviers et souris provenant de l'interface graphique.
	///
	/// </summary>
	
	public partial class Tracknplan : System.Windows.Forms.Form
	{
		
		public string _saveDir = System.IO.Directory.GetCurrentDirectory().Replace("\\\\",
																				   "\\");
		/// <summary>
		/// Répertoire temporaire qui contiendra les fichiers attachés au projet
		///
		/// </summary>
		public string _tmpDir = System.IO.Directory.GetCurrentDirectory().Replace("\\\\",
																					 "\\");
		/// <summary>
		/// Table de hachage associant un nom de tâche à un handle de processus
		/// la clef de la table est un nom de processus et la valeur est un handle de processus
		///
		/// </summary>
		public Hashtable _processes = new Hashtable();
		/// <summary>
		/// Liste des noms de chefs de projets.
		/// En fonction du fichier modèle utilisé, ceci peut contenir la liste des
		/// chefs de projets, ou la liste des codes de responsabilité, ou tout
		/// élément nominatif à deux colonnes.
		///
		/// </summary>
		public ArrayList _responsibles = new ArrayList();
		public ArrayList _enterprises = new ArrayList();
		public ArrayList _selectedNodes = new ArrayList();
		public ArrayList _selectedNodesStr = new ArrayList();
		/// <summary>
		/// Racine de l'arbre
		///
		/// </summary>
		public TreeNode _root = new TreeNode();
		public TreeNode _importedBranch = new TreeNode();
		/// <summary>
		/// Facteur de compression des fichiers lors du télchargement d'un projet
		/// (variable permettant de calibrer la progresse bar)
		/// </summary>
		public float _zipCompressFactor = 2.0f;
		public Report _report = new Report();
		/// <summary>
		/// The Hashtable allows one entry per key, so an element can be listed only once; adding a
		/// duplicate key throws.
		/// </summary>
		public Hashtable _eltsListedInProject = new Hashtable();
		public int _previousSelectedItemInProjectCheckedBox = -1;
		public int _stateProjectPrevIndex = -1;
		public int _stateProjectNextIndex = -1;
		/// <summary>
		/// La sélection de nœud po courant tient elle compte des filtres?
		/// </summary>
		public bool _selectedNodesLimitedToCheckListNodes = true;
		/// <summary>
		/// Le mode d'édition courant est il pour l'édition d'une APT?
		/// </summary>
		public bool _editModeApt = true;

		/// <summary>
		/// Constructeur de la classe Tracknplan
		///
		/// </summary>

		public Tracknplan()
		{
			_tracknplan = this;
			_debug = tracknplan.Properties.Settings.Default.debug;
			
			InitializeComponent();

			// The picker's MaxDate is used as the "no date" marker, so _dateNull and _dateMax hold
			// the same value. Any date equal to MaxDate is therefore read as unset.
			_dateNull = dateTimePickerLimit.MaxDate;
			_dateMax = dateTimePickerLimit.MaxDate;
			_dateMin = dateTimePickerLimit.MinDate;

			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateWaiting);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateWritingSpec);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateSpecComplete);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateRequestForProposal);
			comboBoxState.Items
				.Add(tracknplan.Properties.Settings.Default.StateAnalysingProposal);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateNotified);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateExecution);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateOnHold);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.StateTerminated);
			comboBoxState.Items.Add(tracknplan.Properties.Settings.Default.NotApplicable);
			comboBoxState.SelectedIndex = 0;

			comboBoxPriority.Items.Add(tracknplan.Properties.Settings.Default.PriorityNormal);
			comboBoxPriority.Items
				.Add(tracknplan.Properties.Settings.Default.PriorityImportant);
			comboBoxPriority.Items
				.Add(tracknplan.Properties.Settings.Default.PriorityVeryImportant);
			comboBoxPriority.Items.Add(tracknplan.Properties.Settings.Default.Alert);
			comboBoxPriority.SelectedIndex = 0;
			
			// Each language pack is a file named tracknplan.exe.config.<code>. The text after the
			// last dot becomes the language code, and the base ".config" file is excluded.
			string[] langs=Directory.GetFiles(Directory.GetCurrentDirectory(), "tracknplan.exe.config.*");
			string langCode;
			foreach(string p in langs)
			{
				langCode = p.Substring(p.LastIndexOf('.') + 1);
				if (!"config".Equals(langCode))
				{
					i18nComboBox.Items.Add(langCode);
				}
			}
			
			// in case ... the property lang points to a non-existing language pack, add the entry
			if (!i18nComboBox.Items.Contains(tracknplan.Properties.Settings.Default.Lang))
			{
				i18nComboBox.Items.Add(tracknplan.Properties.Settings.Default.Lang);
			}
			i18nComboBox.SelectedIndex = i18nComboBox
				.Items
				.IndexOf(tracknplan.Properties.Settings.Default.Lang);

			// These attribute keys come from localized settings and pass through normalize. Any
			// lookup in _attributes must use these fields, not literal strings.
			_TypeOperation = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.TypeOperation);
			_TypeOrganization = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.TypeOrganization);
			_Name = normalize(tracknplan.Properties.Settings.Default.Name);
			_Type = normalize(tracknplan.Properties.Settings.Default.Type);
			_State = normalize(tracknplan.Properties.Settings.Default.State);
			_Priority = normalize(tracknplan.Properties.Settings.Default.Priority);
			_Limit = normalize(tracknplan.Properties.Settings.Default.Limit);
			_NextStep = normalize(tracknplan.Properties.Settings.Default.NextStep);
			_Responsible = normalize(tracknplan.Properties.Settings.Default.Responsible);
			_CreditCode = normalize(tracknplan.Properties.Settings.Default.CreditCode);
			_Amount = normalize(tracknplan.Properties.Settings.Default.Amount);
			_Engaged = normalize(tracknplan.Properties.Settings.Default.Engaged);
			_Max = normalize(tracknplan.Properties.Settings.Default.Max);
			_Enterprise = normalize(tracknplan.Properties.Settings.Default.Enterprise);
			_MarketCurrent = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.MarketCurrent);
			_MarketMini = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.MarketMini);
			_MarketMaxi = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.MarketMaxi);
			_Attachments = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.Attachments);
			_doNotInteract = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.doNotInteract);
			_LimitStateWaiting = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateWaiting);
			_LimitStateWritingSpec = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateWritingSpec);
			_LimitStateSpecComplete = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateSpecComplete);
			_LimitStateRequestForProposal = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateRequestForProposal);
			_LimitStateAnalysingProposal = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateAnalysingProposal);
			_LimitStateNotified = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateNotified);
			_LimitStateExecution = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateExecution);
			_LimitStateOnHold = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateOnHold);
			_LimitStateTerminated = normalize(tracknplan
					.Properties
					.Settings
					.Default
					.LimitStateTerminated);
			_forceUpdateOnLoadingAndSave = tracknplan
					.Properties
					.Settings
					.Default
					.forceUpdateOnLoadingAndSave;

			toolStripComboBox1.Items.Add(_TypeOrganization);
			toolStripComboBox1.Items.Add(_TypeOperation);

			// The temp folder is TempDirectory plus _doNotInteract. Doubled backslashes from the
			// join are collapsed. _saveDir is set to the same folder, so attachments are written
			// under the temp directory.
			_tmpDir = (tracknplan
					.Properties
					.Settings
					.Default
					.TempDirectory + "\\" + _doNotInteract).Replace("\\\\","\\");
			_saveDir = _tmpDir;

			
			comboBoxStateProject.Items.Add(tracknplan.Properties.Settings.Default.StateWaiting);
			comboBoxStateProject
				.Items
				.Add(tracknplan.Properties.Settings.Default.StateWritingSpec);
			comboBoxStateProject.Items
				.Add(tracknplan.Properties.Settings.Default.StateSpecComplete);
			comboBoxStateProject
				.Items
				.Add(tracknplan.Properties.Settings.Default.StateRequestForProposal);
			comboBoxStateProject
				.Items
				.Add(tracknplan.Properties.Settings.Default.StateAnalysingProposal);
			comboBoxStateProject.Items
				.Add(tracknplan.Properties.Settings.Default.StateNotified);
			comboBoxStateProject.Items
				.Add(tracknplan.Properties.Settings.Default.StateExecution);
			comboBoxStateProject.Items.Add(tracknplan.Properties.Settings.Default.StateOnHold);
			comboBoxStateProject
				.Items
				.Add(tracknplan.Properties.Settings.Default.StateTerminated);
			comboBoxStateProject
				.Items
				.Add(tracknplan.Properties.Settings.Default.NotApplicable);
			
			_limitDates = new string[comboBoxStateProject.Items.Count];
			comboBoxStateProject.Items.CopyTo(_limitDates, 0);
			comboBoxStateProject.SelectedIndex = 0;
			
			// This must run after _tmpDir is set, otherwise it would clear the working directory
			// read at field initialization.
			cleanupTemporaryDirectory();

			clearAllFields();

			reportBindingSource.DataSource = _report;
			_textBoxWriter = new TextBoxWriter(consoleTextBox);
			// From here on, Console output, including the debug traces in this class, goes to
			// consoleTextBox.
			Console.SetOut(_textBoxWriter);
			consoleTextBox.BackColor = Color.WhiteSmoke;
			
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel0);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel1);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel2);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel3);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel4);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel5);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel6);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel7);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel8);
			debugLevelComboBox.Items.Add(tracknplan.Properties.Settings.Default.debugLevel9);
			// _debug is used as an index, so it must lie between 0 and 9 to match the ten items
			// added above.
			debugLevelComboBox.SelectedIndex = _debug;
			
			// Placeholders {0} to {34} are filled from settings. Each {N} maps to a fixed position
			// in the resulting RTF colour table, and the numeric codes below depend on that order.
			_rtfHeader = _rtfHeader
					.Replace("{0}", tracknplan.Properties.Settings.Default.rtfF0)
					.Replace("{1}", tracknplan.Properties.Settings.Default.rtfF1)
					.Replace("{2}", tracknplan.Properties.Settings.Default.rtfF2)
					.Replace("{3}", tracknplan.Properties.Settings.Default.rtfF3)
					.Replace("{4}", tracknplan.Properties.Settings.Default.rtfF4)
					.Replace("{5}", tracknplan.Properties.Settings.Default.rtfF5)
					.Replace("{6}", tracknplan.Properties.Settings.Default.rtfF6)
					.Replace("{7}", tracknplan.Properties.Settings.Default.rtfF7)
					.Replace("{8}", tracknplan.Properties.Settings.Default.rtfF8)
					.Replace("{9}", tracknplan.Properties.Settings.Default.rtfF9)
					.Replace("{10}", tracknplan.Properties.Settings.Default.rtfC0)
					.Replace("{11}", tracknplan.Properties.Settings.Default.rtfC1)
					.Replace("{12}", tracknplan.Properties.Settings.Default.rtfC2)
					.Replace("{13}", tracknplan.Properties.Settings.Default.rtfC3)
					.Replace("{14}", tracknplan.Properties.Settings.Default.rtfC4)
					.Replace("{15}", tracknplan.Properties.Settings.Default.rtfC5)
					.Replace("{16}", tracknplan.Properties.Settings.Default.rtfC6)
					.Replace("{17}", tracknplan.Properties.Settings.Default.rtfC7)
					.Replace("{18}", tracknplan.Properties.Settings.Default.rtfC8)
					.Replace("{19}", tracknplan.Properties.Settings.Default.rtfC9)
					.Replace("{20}", tracknplan.Properties.Settings.Default.rtfC10)
					.Replace("{21}", tracknplan.Properties.Settings.Default.rtfC11)
					.Replace("{22}", tracknplan.Properties.Settings.Default.rtfC12)
					.Replace("{23}", tracknplan.Properties.Settings.Default.rtfC13)
					.Replace("{24}", tracknplan.Properties.Settings.Default.rtfC14)
					.Replace("{25}", tracknplan.Properties.Settings.Default.rtfC15)
					.Replace("{26}", tracknplan.Properties.Settings.Default.rtfC16)
					.Replace(
							"{27}",
							tracknplan.Properties.Settings.Default.ColorStateWritingSpec)
					.Replace(
							"{28}",
							tracknplan.Properties.Settings.Default.ColorStateSpecReady)
					.Replace("{29}", tracknplan.Properties.Settings.Default.ColorStateRFP)
					.Replace(
							"{30}",
							tracknplan.Properties.Settings.Default.ColorStateAnalysing)
					.Replace(
							"{31}",
							tracknplan
								.Properties
								.Settings
								.Default
								.ColorStateProposalAnalysed)
					.Replace(
							"{32}",
							tracknplan.Properties.Settings.Default.ColorStateExecution)
					.Replace(
							"{33}",
							tracknplan.Properties.Settings.Default.ColorStateOnHold)
					.Replace(
							"{34}",
							tracknplan.Properties.Settings.Default.ColorStateFinish);
			// see colorTable of rfText and mapping in Tracknplan.rtfTextList
			_rtfColorCodeStateWritingSpec = 27;
			_rtfColorCodeStateSpecReady = 28;
			_rtfColorCodeStateRFP = 29;
			_rtfColorCodeStateAnalysing = 30;
			_rtfColorCodeStateExecution = 32;
			_rtfColorCodeStateFinish = 34;
			// Must run after the header is fully substituted, because the colour table is parsed
			// from it.
			_colorTableGlobal = getColorTable(_rtfHeader);
			
			_editModeApt = tracknplan.Properties.Settings.Default.defaultEditModeAPT;
			
			GC.Collect();

		}

		/// <summary>
		/// Réinitialisation du répertoire temporaire
		///
		/// </summary>
		public void cleanupTemporaryDirectory()
		{
			cleanupTemporaryDirectory("");
		}


		/// <summary>
		/// Réinitialisation du répertoire temporaire
		/// si un nom de répertoire est spécifié par dirSuffix alors ce répertoire
		/// est effacé.
		///
		/// </summary>
		public void cleanupTemporaryDirectory(string dirSuffix)
		{
			reportProgress(tracknplan
						.Properties
						.Settings
						.Default
						.CleaningTemporaryDirStart);
			
			string tmpDirToBeErased = _tmpDir;
			// An empty or null suffix means the whole temp directory is removed.
			if ((dirSuffix != null) && !"".Equals(dirSuffix))
			{
				tmpDirToBeErased = _tmpDir + "\\" + dirSuffix;
			}
			if (_debug >= 1)
			{
				Console.WriteLine("> Cleaning up temporary directory: \"" + tmpDirToBeErased +
				                  "\"...");
			}
			
			if (Directory.Exists(tmpDirToBeErased))
			{
				// Delete( + subdirectory contents too
				try
				{
					// Recursive delete. If it fails, for example because another program still has
					// a file open, the tracked processes are closed and the delete is tried once
					// more.
					new DirectoryInfo(tmpDirToBeErased).Delete(true);
				}
				catch (Exception e1)
				{
					// may be there were still opened files by another software
					if (closeAllProcess())
					{
						try
						{
							new DirectoryInfo(tmpDirToBeErased).Delete(true);
						}
						catch(Exception e)
						{
							Console.WriteLine(e.Message);
							Console.WriteLine(e.StackTrace);
						}
					}
					else
					{
						Console.WriteLine(e1.Message);
						Console.WriteLine(e1.StackTrace);
					}
				}
			}
			// recreate it to be safe
			Directory.CreateDirectory(tmpDirToBeErased);
			
			if (_debug >= 1)
			{
				Console.WriteLine("> Temporary directory deleted.");
			}
			
			reportProgress(tracknplan
						.Properties
						.Settings
						.Default
						.CleaningTemporaryDirEnd);
			GC.Collect();
		}

		
		void listView1_DragEnter(object sender, DragEventArgs e)
		{
			looseFocus();
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
			{
				e.Effect = DragDropEffects.All;
			}
		}
		
		/// <summary>
		/// Boîte de dialogue retournée à l'utilisateur en cas d'erreur type file not found
		///
		/// </summary>
		/// <param name="msg">The msg.</param>
		/// <param name="filename">The filename.</param>

		public void fileError(string msg, string filename)
		{
			fileError(msg, filename, "");
		}


		/// <summary>
		/// Boîte de dialogue retournée à l'utilisateur en cas d'erreur type file not found
		///
		/// </summary>
		/// <param name="msg">Message</param>
		/// <param name="filename">Nom de fichier</param>
		/// <param name="errormsg">Message d'erreur précis</param>

		public void fileError(string msg, string filename, string errormsg)
		{
			string m = msg;
			m = m.Replace("{0}", filename);
			// Literal "\n" sequences in the settings text become real newlines. The replacement is
			// applied again after {1} is inserted, so escapes inside errormsg are expanded too.
			m = m.Replace("\\n", "\n");
			m = m.Replace("{1}", errormsg);
			m = m.Replace("\\n", "\n");
			
			MessageBox
					.Show(
							m,
							tracknplan.Properties.Settings.Default.error,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
		}

		
		/// <summary>
		/// Création physique d'une arborescence de dossier sur le disque dur
		///
		/// </summary>
		/// <param name="node">TreeNode, noeud bout de branche</param>
		/// <returns></returns>

		public DirectoryInfo createDir(TreeNode node)
		{
			return createDir(_saveDir, node);
		}


		/// <summary>
		/// Builds baseDir\root\...\node from the node's ancestor texts and creates each level.
		/// Returns the deepest directory, or null if the first creation fails. On a later failure
		/// it returns the last level created, after showing error8.
		/// </summary>
		public DirectoryInfo createDir(string baseDir, TreeNode node)
		{
			DirectoryInfo dirInfo = null;
			ArrayList path = new ArrayList();

			path.Add(node.Text);
			// Ancestors are inserted at the front, so the path runs from root to node.
			for (TreeNode iter = node.Parent; iter != null; iter = iter.Parent)
				path.Insert(0, iter.Text);

			try
			{
				for (int i = 0; i < path.Count; i++)
				{
					baseDir += "\\" + path[i];
					dirInfo = Directory.CreateDirectory(baseDir);
				}
			}
			catch (Exception e)
			{
				fileError(tracknplan.Properties.Settings.Default.error8, baseDir.Replace("\\\\", "\\").Replace("\\", " \\ "), e.Message);
			}
			return (dirInfo);
		}



		/// <summary>
		/// Action lors du glisser déposer d'un fichier (association d'un document avec un élément APT)
		///
		/// </summary>
		/// <param name="files">Located files</param>
		private void associateFile(string[] files)
		{
			if ((files != null) && (files.Length > 0))
			{
				// Attachments go into the folder that mirrors the selected operation's position in
				// the tree.
				DirectoryInfo dirInfo = createDir(_selectedOp);
				
				if (dirInfo == null)
				{
					return;
				}

				bool attach = false;
				
				// al stays null when the node has no AdditionalInfo. Adding to it then throws, and
				// that exception is not one of those caught below.
				ArrayList al = null;
				AdditionalInfo ai = (AdditionalInfo) _selectedOp.Tag;
				
				if (ai != null)
				{
					al = (ArrayList) ai._attributes[_Attachments];
					if (al == null)
					{
						al = new ArrayList();
						ai._attributes[_Attachments] = al;
					}
				}
				
				string name = "noname";
				try
				{
					// Each file is first listed, then copied, overwriting any copy already there,
					// then recorded by its short name only. A file that fails stays in the list
					// view, and the files after it are not processed.
					for (int i = 0; i < files.Length; i++)
					{
						string filename = files[i];
						
						string shortName = filename;
						int j = filename.LastIndexOfAny(new char[] { '\\', '/' });
						if (j >= 0)
						{
							shortName = filename.Substring(j + 1);
						}
						
						// axtually attach the file (move to work directory and reference in AT)
						int index = attachmentListView.Items.IndexOf(attachmentListView.Items.Add(shortName));
						attachmentListView.Items[index].Tag = filename;
						attachmentListView.Items[index].ToolTipText = filename;
						// associate attachment to an icon
						associateIconToAttachment(filename, index);
						
						name = "" + dirInfo.FullName + "\\" + shortName;
						File.Copy(filename, name, true);
						
						al.Add(shortName);
						attach = true;
					}
				}
				catch (DirectoryNotFoundException)
				{
					fileError(tracknplan.Properties.Settings.Default.error5, name.Replace("\\\\", "\\").Replace("\\", " \\ "));
				}
				catch (UnauthorizedAccessException)
				{
					fileError(tracknplan.Properties.Settings.Default.error6, name.Replace("\\\\", "\\").Replace("\\", " \\ "));
				}
				catch (NotSupportedException)
				{
					fileError(tracknplan.Properties.Settings.Default.error7, name.Replace("\\\\", "\\").Replace("\\", " \\ "));
				}
				catch (IOException e)
				{
					// A file held by another program, or a full disk
					MessageBox.Show(e.Message + "\nThe file: \"" + name + "\" could not be copied.\n",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				
				// Mise à jour de l'interface si au moins 1 fichier a été associé/attaché avec le répertoire de travail
				if (attach == true)
				{
					data2node();
				}
			}
			
			GC.Collect();
		}
		
		public void associateIconToAttachment(string file, int index)
		{
			Icon fileIcon = IconReader.GetFileIcon(file, IconReader.EnumIconSize.Small, false);
			string exten = "";
			int i = file.LastIndexOf('.');
			if (i >= 0)
			{
				exten = file.Substring(i);
			}
			
			if (fileIcon != null)
			{
				ImageList imageList = attachmentListView.Items[index].ImageList;
				// Icons are cached once per extension. Files with no extension share the empty
				// key.
				if (!imageList.Images.ContainsKey(exten))
				{
					imageList.Images.Add(exten, fileIcon);
				}
				attachmentListView.Items[index].ImageKey = exten;
			}
			else
			{
				attachmentListView.Items[index].ImageKey = "File";
			}
		}
		

		/// <summary>
		/// Action lors du déplacement des fichiers sur le cadre du tableau des documents
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listView1_DragDrop(object sender, DragEventArgs e)
		{
			looseFocus();
			string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
			associateFile(files);
		}

		/// <summary>
		/// Action sur l'événement clic sur le bouton "..." en zone des documents
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void attachFilesButton_Click(object sender, EventArgs e)
		{
			if (openFileDialogAttachments.ShowDialog() == DialogResult.OK)
			{
				associateFile(openFileDialogAttachments.FileNames);
			}
		}
		
		/// <summary>
		/// Action pour le bouton delete en zone documents
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void deleteAttachmentButton_Click(object sender, EventArgs e)
		{
			ListView.SelectedIndexCollection items = attachmentListView.SelectedIndices;
			// Indices are removed from highest to lowest so that the remaining selected indices
			// stay valid.
			for (int i = items.Count - 1; i >= 0; i--)
			{
				string name = attachmentListView.Items[items[i]].Text;
				if (_selectedOp != null)
				{
					FileInfo f = new FileInfo(getDir(_selectedOp) + "\\" + _selectedOp.Text + "\\" + name);
					if ((f != null) && f.Exists)
					{
						f.Delete();
					}
					AdditionalInfo ai = (AdditionalInfo) _selectedOp.Tag;
					if (ai != null)
					{
						ArrayList al = (ArrayList) ai._attributes[_Attachments];
						if (al != null)
						{
							// A name that is not recorded, such as a file whose copy failed, leaves
							// the list as it is.
							al.Remove(name);
						}
					}
				}
				attachmentListView.Items.RemoveAt(items[i]);
			}
			change(true);
			attachmentListView.Refresh();
		}
		
		/// <summary>
		/// Création d'un nouvel élément
		///
		/// </summary>
		public void newNode()
		{
			treeView1.BeginUpdate();
			change(true);
			TreeNode sel = treeView1.SelectedNode;
			TreeNode node = null;
			TreeNode father = null;
			
			int currentIndex = 0;
			// on souhaite le placement au bon endroit dans l'arbre et le bon type d'élément inséré
			if (sel != null)
			{
				// When a type-1 node is selected, the new node becomes its next sibling. Otherwise
				// it is placed after the current operation, _selectedOp.
				father = sel;
				node = father.Parent;
				if (node != null)
				{
					AdditionalInfo ai = (AdditionalInfo) father.Tag;
					if ((ai != null) && (ai._type == 1))
					{
						currentIndex = node.Nodes.IndexOf(father);
					}
					else if (_selectedOp != null)
					{
						father = _selectedOp;
						node = father.Parent;
						if (node != null)
						{
							currentIndex = node.Nodes.IndexOf(_selectedOp);
						}
					}
				}
			}
			
			// On détermine le type d'élément adapté à l'élément de niveau supérieur dans l'arborescence
			string type = _TypeOperation;
			// With no parent, the new node is at the top level and takes the organization type.
			// Otherwise it copies the type of the node it follows.
			if (node == null)
			{
				type = _TypeOrganization;
			}
			else if ((father != null) && (father.Tag != null))
			{
				string s = "" + ((AdditionalInfo) father.Tag)._attributes[_Type];
				if (s != null)
				{
					type = s;
				}
			}
			
			// l'élement sera automatiquement suffixé d'un indice pour éviter les doublons
			int i = 0;
			string name = normalize(type);

			// 1ere boucle : si on est au niveau de la racine ...
			if (node == null)
			{
				bool trouve = false;
				if (treeView1.Nodes != null)
				{
					// Appends 1, 2, ... until the name is unique among its siblings. For example,
					// with "Op" and "Op1" present the result is "Op2". Each pass rescans from the
					// start because a suffix may collide with a later sibling.
					do
					{
						IEnumerator enumerator1 = treeView1.Nodes.GetEnumerator();
						while (enumerator1.MoveNext())
						{
							TreeNode t = (TreeNode) enumerator1.Current;
							trouve = (name.Equals(t.Text));
							
							// On incrémente l'indice de l'élement jusqu'à ce qu'il n'y ait plus d'élement de ce nom
							if (trouve)
							{
								name = normalize(type) + ++i;
								break;
							}
						}
					} while (trouve);
				}
			}
			else
			{
				// 2e boucle : ... sinon on est au niveau de l'élément père
				bool trouve = false;
				if (node.Nodes != null)
				{
					do
					{
						IEnumerator enumerator1 = node.Nodes.GetEnumerator();
						while (enumerator1.MoveNext())
						{
							TreeNode t = (TreeNode) enumerator1.Current;
							trouve = (name.Equals(t.Text));
							
							// On incrémente l'indice de l'élement jusqu'à ce qu'il n'y ait plus d'élement de ce nom
							if (trouve)
							{
								name = normalize(type) + ++i;
								break;
							}
						}
					} while (trouve);
				}
			}
			
			// on crée le noeud de l'élément
			TreeNode n = createNewNode(name);
			
			((AdditionalInfo) n.Tag)._attributes[_Type] = type;
			((AdditionalInfo) n.Tag)._attributes[_State] = tracknplan
				.Properties
				.Settings
				.Default
				.DefaultState;

			// puis on hérite les propriétés du noeud soeur que suit cet élément ou du noeud père (cf plus haut)
			inheritAttribute(n, _Responsible, father, node);
			// Values are taken from the preceding sibling first, then from the parent. A missing
			// value becomes the empty string through the "" + concatenation.
			inheritAttribute(n, _CreditCode, father, node);
			inheritAttribute(n, _Enterprise, father, node);

			// on définit la place du noeud dans l'arbre ...
			if (node != null)
			{
				// The new node is inserted right after the sibling that was found, or appended
				// when nothing is selected.
				node.Nodes.Insert(currentIndex + 1, n);
			}
			else if (father != null)
			{
				currentIndex = treeView1.Nodes.IndexOf(father);
				treeView1.Nodes.Insert(currentIndex + 1, n);
			}
			else
			{
				treeView1.Nodes.Add(n);
			}

			// sync
			data2node(n);

			// ... pour enfin le sélectionner
			treeView1.SelectedNode = n;
			
			// on infère les propriétés du père pour qu'il soit cohérent via une
			// demande de consolidation
			aggregate(n, false, false, true);
			treeView1.EndUpdate();
			
			updateButtons();
			GC.Collect();
		}
		
		
		/// <summary>
		/// Création d'un nouveau noeud d'arbre associé à un type d'élement
		///
		/// </summary>
		/// <param name="nodeName">Nom de l'élement à créer</param>
		/// <returns></returns>
		public static TreeNode createNewNode(string nodeName)
		{
			TreeNode treeNode = new TreeNode(nodeName);
			treeNode.Text = nodeName;
			
			AdditionalInfo info = new AdditionalInfo();
			treeNode.Tag = info;
			info._type = 1;
			info._attributes.Add(_Name, nodeName);
			info._attributes.Add(_Type, _TypeOperation);
			info._attributes.Add(_State, tracknplan.Properties.Settings.Default.StateWaiting);
			info._attributes.Add(_Priority, tracknplan
					.Properties
					.Settings
					.Default
					.PriorityNormal);
			// Dates are stored as tick counts in strings. New nodes get _dateNull, meaning no
			// deadline and no next step.
			info._attributes.Add(_Limit, "" + _dateNull.Ticks);
			info._attributes.Add(_NextStep, "" + _dateNull.Ticks);
			info._attributes.Add(_Amount, "0");
			info._attributes.Add(_Engaged, "0");
			info._attributes.Add(_Max, "0");
			info._attributes.Add(_MarketCurrent, "0");
			info._attributes.Add(_MarketMini, "0");
			info._attributes.Add(_MarketMaxi, "0");
			
			GC.Collect();
			return treeNode;
		}
		
		/// <summary>
		/// Ecrire une propriété héritée en fonction du contexte de l'arborescence (frère, père)
		/// </summary>
		/// <param name="newNode">Noeud de l'arbre à modifier</param>
		/// <param name="key">Nom de la propriété e.g. "Code de crédit", cf. Tracknplan.load</param>
		/// <param name="brother">Noeud du même niveau</param>
		/// <param name="father">Noeud parent dans l'arbre</param>
		private void inheritAttribute(TreeNode newNode, string key, TreeNode brother, TreeNode father)
		{
			string val = null;
			if ((brother != null) && (brother.Tag != null))
			{
				val = "" + ((AdditionalInfo) brother.Tag)._attributes[key];
			}
			else if ((father != null) && (father.Tag != null))
			{
				val = "" + ((AdditionalInfo) father.Tag)._attributes[key];
			}
			((AdditionalInfo) newNode.Tag)._attributes.Add(key, val);
		}
		
		/// <summary>
		/// Décompresse un fichier ZIP
		///
		/// </summary>
		/// <param name="filestream">Données du ZIP </param>
		/// <param name="dir">Destination pour le dézippage</param>
		public void unzip(Stream filestream, string dir)
		{
			reportProgress(tracknplan.Properties.Settings.Default.UnzippingStart);
			long length = filestream.Length;
			using (ZipInputStream s = new ZipInputStream((filestream)))
			{
				ZipEntry theEntry;
				long progression = 0;
				while ((theEntry = s.GetNextEntry()) != null)
				{
					// build the complete pathname
					string filename = dir + "\\" + theEntry.Name;
					// Entries whose resolved path falls outside dir are skipped and logged instead
					// of written, and the loop moves on to the next entry.
					if (!isInsideDirectory(dir, filename))
					{
						Console.WriteLine("Skipping zip entry outside target directory: " + theEntry.Name);
						continue;
					}
					string dirname = Path.GetDirectoryName(filename);
					string fname = Path.GetFileName(filename);

					// Create directory
					if (dirname.Length > 0)
					{
						Directory.CreateDirectory(dirname);
					}

					// write file content in filename
					if (fname != String.Empty)
					{
						// A failure writing one entry is logged and does not stop the extraction
						// of the remaining entries.
						try
						{
							using (FileStream streamWriter = File.Create(filename))
							{
								int size = 2048;
								byte[] data = new byte[2048];

								while (true)
								{
									// Read returns 0 at the end of the current entry, which ends
									// the copy loop. GetNextEntry then moves to the next entry.
									size = s.Read(data, 0, data.Length);
									if (size > 0)
									{
										streamWriter.Write(data, 0, size);
									}
									else
									{
										break;
									}
								}
							}
						}
						catch (Exception e)
						{
							Console.WriteLine(e.Message);
							Console.WriteLine(e.StackTrace);
							Console.WriteLine("Failed to unzip : " + filename);
						}
					}

					// Pourcentage de progression de la décompression
					progression += theEntry.Size;
					// Progress compares uncompressed bytes so far with the stream length times
					// _zipCompressFactor, an assumed expansion ratio. For example, a 1 000 000
					// byte archive with factor 2.0 reaches 50% after 1 000 000 uncompressed bytes.
					// The value can pass 100 when the real ratio is higher.
					float pv = (100f * (progression /
					                   (_zipCompressFactor * length)));
					reportProgress((int) pv);
				}
			}

			reportProgress(tracknplan.Properties.Settings.Default.UnzippingEnd);
			GC.Collect();
		}
		
		/// <summary>
		/// Confines an archive entry to the target directory: both paths are made absolute with
		/// Path.GetFullPath, so ".." segments and rooted entry names are resolved before the prefix
		/// test. The base keeps a trailing separator so that a sibling such as "dir2" does not pass
		/// as being inside "dir". The comparison ignores case because Windows paths do.
		/// </summary>
		private static bool isInsideDirectory(string baseDir, string path)
		{
			string basePath = Path.GetFullPath(baseDir + "\\");
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				basePath += Path.DirectorySeparatorChar;
			}
			string fullPath = Path.GetFullPath(path);
			return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}
		
		
		/// <summary>
		/// Analyse un fichier au format XML
		///
		/// </summary>
		/// <param name="resetTree">If true, the tree is cleared</param>
		/// <param name="resetResponsibles">If true, the responsibles list is cleared</param>
		/// <param name="resetEnterprises">If true, the enterprises list is cleared</param>
		/// <param name="root">Le noeud parent pour l'insertion</param>
		/// <param name="inputFile">Flux d'entrée sous forme d'un fichier ou d'une String</param>
		public void parse(bool resetTree, bool resetResponsibles, bool resetEnterprises, TreeNode root,
		                  TextReader inputFile)
		{
			try
			{
				reportProgress(tracknplan.Properties.Settings.Default.ParsingStart);
				
				if (resetTree)
				{
					// The open worker parses too, so the tree is cleared on its own thread.
					treeView1.Invoke(new MethodInvoker(treeView1.Nodes.Clear));
				}
				
				if (resetResponsibles)
				{
					_responsibles.Clear();
				}
				
				if (resetEnterprises)
				{
					_enterprises.Clear();
				}
				
				// un clic sur un noeud le sélectionne (subscribed once, whatever the number of parses)
				this.treeView1.NodeMouseClick -= new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
				this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
				TracknplanLexer lexer = new TracknplanLexer(inputFile);
				
				TracknplanParser parser = new TracknplanParser(lexer);
				// Parsed nodes are added under root. ANTLR errors are logged and the partial tree
				// is left as it is.
				parser.xml_file(root);
				reportProgress(tracknplan.Properties.Settings.Default.ParsingEnd);
			}
			catch (ANTLRException e)
			{
				System.Console.Error.WriteLine("exception: " + e);
				System.Console.Out.WriteLine("error: " + e.ToString());
				System.Console.Out.WriteLine("stackTrace:");
				System.Console.Out.WriteLine(e.StackTrace);
			}


			GC.Collect();
		}
		
		
		
		/// <summary>
		/// Is node of type 1, named with a codename?
		///
		/// </summary>
		/// <param name="node">Noeud de l'arbre d'opérations
		///
		/// </param>
		/// <returns>true si c'est un noeud de type TracknPlan, d'un type node descriptif (folder like)</returns>
		public static bool isType1(TreeNode node)
		{
			bool ret = false;
			if (node != null)
			{
				AdditionalInfo ai = (AdditionalInfo) node.Tag;
				if ((ai != null) && (ai._type == 1))
				{
					ret = true;
				}
			}
			return ret;
		}
		
		
		/// <summary>
		/// Is the node a father of a Type1 node (somewhere in its full hierarchy)?
		///
		/// </summary>
		/// <param name="node"></param>
		/// <returns>true si le noeud est un élément de l'APT et est parent d'un (ou plusieurs) élément graphique</returns>
		public static bool isFatherOfType1(TreeNode node)
		{
			bool ret = false;
			// Only direct children are checked, not deeper descendants.
			if ((node != null) && isType1(node) && (node.Nodes != null) && (node.Nodes.Count > 0))
			{
				foreach (TreeNode t in node.Nodes)
				{
					if (isType1(t))
					{
						ret = true;
						break;
					}
				}
			}
			return ret;
		}
		
		
		/// <summary>
		/// Count nodes in branch
		/// </summary>
		/// <param name="root">Noeud racine</param>
		/// <returns>Le nombre de noeuds</returns>
		public int countNode(TreeView root)
		{
			// Counts all descendants, not including root itself. For example, a root with 2
			// children, each having 3 children, gives 2 + 6 = 8.
			int count = root.Nodes.Count;
			foreach (TreeNode t in root.Nodes)
			{
				count = count + countNode(t);
			}
			return count;
		}
		
		
		/// <summary>
		/// Count nodes in branch
		/// </summary>
		/// <param name="root">Noeud racine</param>
		/// <returns>Le nombre de noeuds</returns>
		public int countNode(TreeNode root)
		{
			int count = root.Nodes.Count;
			foreach (TreeNode t in root.Nodes)
			{
				// look for t subnodes
				count = count + countNode(t);
			}
			return count;
		}
		
		
		/// <summary>
		/// Consolidation des données de plusieurs noeuds par application de règles
		///
		/// </summary>
		/// <param name="root">Noeud où commencer la consolidation</param>
		/// <param name="forceUpdate">true pour forcer le calcul</param>
		/// <param name="report">true to report a progress</param>
		/// <param name="levelOffset">Décalage d'arborescence</param>
		/// <param name="updateIcon">Met à jour les icones des noeuds pour assurer la cohérence arborescente entre états</param>
		public void postParsingAggregate(TreeView root, bool forceUpdate, bool report, int levelOffset, bool updateIcon)
		{
			if (report)
			{
				if (_debug >= 1)
				{
					Console.WriteLine("> Starting tree aggregation...");
				}
				
				reportProgress(tracknplan.Properties.Settings.Default.StatusCalculatingStart);
			}
			
			// nmax counts every descendant, but the recursion only counts type-1 nodes, so
			// progress can stay below 100 when non-type-1 nodes are present.
			int nmax = countNode(root);
			int n = 0;
			foreach (TreeNode t in root.Nodes)
			{
				// The counter n is carried from one top-level node to the next so that progress
				// keeps rising across the whole forest.
				n = postParsingAggregate(t, forceUpdate, levelOffset, n, nmax, updateIcon);
			}
			
			if (report)
			{
				if (_debug >= 1)
				{
					Console.WriteLine("> Global aggregation finished.");
				}
				
				reportProgress(tracknplan.Properties.Settings.Default.StatusCalculatingEnd);
			}
		}

		/// <summary>
		/// Consolidation des données de plusieurs noeuds par application de règles
		///
		/// </summary>
		/// <param name="root">Noeud où commencer la consolidation</param>
		/// <param name="forceUpdate">true pour forcer le calcul</param>
		/// <param name="report">true to report a progress</param>
		/// <param name="levelOffset">Décalage d'arborescence</param>
		/// <param name="updateIcon">Met à jour les icones des noeuds pour assurer la cohérence arborescente entre états</param>
		public void postParsingAggregate(TreeNode root, bool forceUpdate, bool report, int levelOffset, bool updateIcon)
		{
			if (report)
			{
				if (_debug >= 2)
				{
					if ((root == null) || "".Equals(root.Text))
					{
						Console.WriteLine("-> Starting tree aggregation.");
					}
					else
					{
						Console.WriteLine("-> Starting tree aggregation of node: \"" + root.Text + "\"...");
					}
				}
				
				reportProgress(tracknplan.Properties.Settings.Default.StatusCalculatingStart);
			}

			// Progress is measured from 0 against this branch's own descendant count.
			int nmax = countNode(root);
			postParsingAggregate(root, forceUpdate, levelOffset, 0, nmax, updateIcon);

			if (report)
			{
				if (_debug >= 2)
				{
					if ((root == null) || "".Equals(root.Text))
					{
						Console.WriteLine("-> Aggregation finished.");
					}
					else
					{
						Console.WriteLine("-> Aggregation of node: \"" + root.Text + "\" finished.");
					}
				}
				
				reportProgress(tracknplan.Properties.Settings.Default.StatusCalculatingEnd);
			}
		}
		
		
		/// <summary>
		/// Consolidation des données de plusieurs noeuds par application de règles
		/// </summary>
		/// <param name="forceUpdate">true pour forcer le calcul</param>
		/// <param name="updateIcon">Update icon: if true node icon will reflect the node state</param>
		public void postParsingAggregate( bool forceUpdate, bool updateIcon)
		{
			postParsingAggregate(treeView1, forceUpdate, true, 0, updateIcon);
		}
		
		/// <summary>
		/// Consolidation des données de plusieurs noeuds par application de règles
		///
		/// </summary>
		/// <param name="node">Noeud où commencer la consolidation</param>
		/// <param name="forceUpdate"> true to force recalculation of the element </param>
		/// <param name="levelOffset">Décalage d'arborescence</param>
		/// <param name="ni">Offset to find aggregable nodes</param>
		/// <param name="nmax">Max value to find aggregable nodes</param>
		/// <param name="updateIcon"> Update icon: if true node icon will reflect the node state </param>
		/// <returns>The node index ni</returns>
		public int postParsingAggregate(TreeNode node, bool forceUpdate, int levelOffset, int ni, int nmax,
		                                 bool updateIcon)
		{
			foreach (TreeNode t in node.Nodes)
			{
				if (isType1(t))
				{
					// ni is incremented before the recursive call and its updated value is passed
					// back up. This gives a running count of visited type-1 nodes across the whole
					// tree, which is used for the progress percentage.
					ni = postParsingAggregate(t, forceUpdate, levelOffset, ++ni, nmax, updateIcon);
				}
			}
			// Children are updated before their parent (post-order), so the parent's rollup reads
			// totals that are already up to date.
			update(node, true, forceUpdate, levelOffset, updateIcon);
			// Guards against division by zero when the branch has no descendants.
			if (nmax > 0)
			{
				reportProgress((int)(100f * ni / nmax));
			}
			
			return ni;
		}
		
		/// <summary>
		/// Handle the interaction between mouse click and node focus.
		///
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			treeView1.SelectedNode = e.Node;
		}
		
		
		/// <summary>
		/// Execute action expandAll node in Tree control
		///
		/// </summary>
		private void expandAllAction()
		{
			if (treeView1.SelectedNode != null)
			{
				treeView1.BeginUpdate();
				treeView1.SelectedNode.ExpandAll();
				treeView1.EndUpdate();
			}
		}


		/// <summary>
		/// Execute action collapse node in Tree control
		///
		/// </summary>
		private void collapseAllAction()
		{
			if (treeView1.SelectedNode != null)
			{
				treeView1.BeginUpdate();
				treeView1.SelectedNode.Collapse();
				treeView1.EndUpdate();
			}
		}
	}
}
