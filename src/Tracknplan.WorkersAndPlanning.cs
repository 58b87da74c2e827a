/*
 * Drives the planning window's background work and planning panel. Progress and status text from
 * whichever worker is busy are routed to the status bar and progress bar. The save worker writes a
 * workspace XML of the top-level nodes and then zips the saved data or copies it to the chosen
 * folder. Selecting and checking items in the project list fills the shared `_selectedNode`,
 * `_selectedNodes` and `_selectedNodesStr`. Later calls rely on those fields to pick a state, to
 * build a pruned tree copy for the RTF report, and to read or write per-node limit dates. Because
 * of that, the list handler must run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
namespace tracknplan
{
	/// <summary>
	/// Swaps a control's cursor for the lifetime of a `using` block and puts the previous one back
	/// in `Dispose`, as the save worker does around its whole body.
	/// </summary>
	public class CursorManager : IDisposable
	{
		/// <summary>
		/// Control whose cursor is swapped; `Dispose` needs it to restore the cursor.
		/// </summary>
		Control _target;
		/// <summary>
		/// Cursor read from the control at construction, before the swap, so `Dispose` can put it
		/// back.
		/// </summary>
		Cursor _oldCursor;
		/// <summary>
		/// Saves the current cursor before setting the new one, so nesting two managers restores
		/// the outer one last.
		/// </summary>
		public CursorManager(Control target, Cursor cursor)
		{
			_target = target;
			_oldCursor = target.Cursor;
			// Workers use this too: the cursor is then set on the thread that owns the control.
			if (target.InvokeRequired)
				target.Invoke((MethodInvoker)delegate { target.Cursor = cursor; });
			else
				target.Cursor = cursor;
		}

		/// <summary>
		/// Restores the saved cursor, marshalling to the control's thread in the same way as the
		/// constructor, because `Dispose` may run at the end of a worker's `using` block.
		/// </summary>
		public void Dispose()
		{
			if (_target.InvokeRequired)
				_target.Invoke((MethodInvoker)delegate { _target.Cursor = _oldCursor; });
			else
				_target.Cursor = _oldCursor;
		}
	}
	public partial class Tracknplan : Form
	{
		/// <summary>
		/// Routes progress through whichever background worker is busy, checked in this fixed
		/// order, so the update reaches the UI thread via ProgressChanged; with no worker running
		/// it sets the bar directly, on the UI thread.
		/// </summary>
		public void reportProgress(int percentage) {
			// A percentage of 0 is still sent through `ReportProgress`, but the open worker's
			// `ProgressChanged` handler ignores values that are not above 0.
			if (this.backgroundWorkerOpen.IsBusy) {
				this.backgroundWorkerOpen.ReportProgress(percentage);
				return;
			}
			if (this.backgroundWorkerSave.IsBusy) {
				this.backgroundWorkerSave.ReportProgress(percentage);
				return;
			}
			if (this.backgroundWorkerSaveRtf.IsBusy) {
				this.backgroundWorkerSaveRtf.ReportProgress(percentage);
				return;
			}
			if (this.backgroundWorkerExportCSV.IsBusy) {
				this.backgroundWorkerExportCSV.ReportProgress(percentage);
				return;
			}
			if (this.backgroundWorkerImportCSV.IsBusy) {
				this.backgroundWorkerImportCSV.ReportProgress(percentage);
				return;
			}
			if (this.backgroundWorkerProjectGenerateRTF.IsBusy) {
				this.backgroundWorkerProjectGenerateRTF.ReportProgress(percentage);
				return;
			}
			// A worker with no ProgressChanged route, such as the branch import, reaches the bar
			// through the UI thread.
			if (this.InvokeRequired) {
				this.Invoke(new Action<int>(this.setProgressPercent), percentage);
				return;
			}
                	this.setProgressPercent(percentage);
                }
                               
		/// <summary>
		/// Same routing as the integer overload, but the status goes as `UserState` with percentage
		/// 0. The open worker's handler therefore changes only the text and does not move the bar.
		/// </summary>
		public void reportProgress(string status) {
			if (this.backgroundWorkerOpen.IsBusy) {
				this.backgroundWorkerOpen.ReportProgress(0, status);
				return;
			}
			if (this.backgroundWorkerSave.IsBusy) {
				this.backgroundWorkerSave.ReportProgress(0, status);
				return;
			}
			if (this.backgroundWorkerSaveRtf.IsBusy) {
				this.backgroundWorkerSaveRtf.ReportProgress(0, status);
				return;
			}
			if (this.backgroundWorkerExportCSV.IsBusy) {
				this.backgroundWorkerExportCSV.ReportProgress(0, status);
				return;
			}
			if (this.backgroundWorkerImportCSV.IsBusy) {
				this.backgroundWorkerImportCSV.ReportProgress(0, status);
				return;
			}
			if (this.backgroundWorkerProjectGenerateRTF.IsBusy) {
				this.backgroundWorkerProjectGenerateRTF.ReportProgress(0, status);
				return;
			}
			if (this.InvokeRequired) {
				this.Invoke(new Action<string>(this.setProgressStatus), status);
				return;
			}
                	this.setProgressStatus(status);
                }
                
		/// <summary>
		/// A status different from the one shown resets the bar to 0 before the text is replaced.
		/// Repeating the same status keeps the current progress, so per-item reports do not restart
		/// the bar.
		/// </summary>
		public void setProgressStatus(string status){
		    if(this.statusBarPanel1.Text == null || !this.statusBarPanel1.Text.Equals(status)) {
		        	this.setProgressPercent(0);
		    }
                	this.statusBarPanel1.Text = status;
		}
		
                
		/// <summary>
		/// `Increment` by the difference gives the bar an absolute value. For example, value 30 and
		/// percent 75 gives `Increment(45)`, which lands on 75. `ProgressBar.Increment` clamps the
		/// result to `Minimum` and `Maximum` instead of throwing.
		/// </summary>
		public void setProgressPercent(int percent){
                	this.progressBar1.Increment(percent - this.progressBar1.Value);
		}
		/// <summary>
		/// A null `UserState` becomes "" through concatenation and is skipped, so pure percentage
		/// reports leave the status text alone.
		/// </summary>
		private void backgroundWorkerOpen_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			if (!"".Equals("" + e.UserState)) {
				this.setProgressStatus("" + e.UserState);
			}
			if ((e.ProgressPercentage > 0)) {
				this.setProgressPercent(e.ProgressPercentage);
			}
		}
		/// <summary>
		/// Runs on the UI thread once loading ends. It turns cross-thread checks back on and moves
		/// the loaded top-level nodes from `_root` into the tree view. The combo boxes are refilled
		/// without duplicates. It then selects the first node and refreshes the buttons.
		/// </summary>
		private void backgroundWorkerOpen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			CheckForIllegalCrossThreadCalls = true;
			this.treeView1.BeginUpdate();
			foreach (TreeNode d in this._root.Nodes) {
				this.treeView1.Nodes.Add(d);
			}
			this.treeView1.EndUpdate();
			this.comboBoxResp.Items.Clear();
			foreach (String respI in this._responsibles) {
				if (!comboBoxResp.Items.Contains(respI))
				this.comboBoxResp.Items.Add(respI);
			}
			this.comboBoxEnterprise.Items.Clear();
			foreach (String entI in this._enterprises) {
				if (!comboBoxEnterprise.Items.Contains(entI))
				this.comboBoxEnterprise.Items.Add(entI);
			}
			if ((this.treeView1.Nodes != null)
						&& (this.treeView1.Nodes.Count > 0)) {
				this.treeView1.SelectedNode = this.treeView1.Nodes[0];
			}
			this.updateButtons();
		}
		/// <summary>
		/// Saves on the worker thread. It aggregates, generates XML from the tree, and writes the
		/// workspace file into `_saveDir`. If the target ends in .zip, it packs everything into
		/// that file. Otherwise, if the target folder differs from `_saveDir`, it copies the files
		/// there.
		/// </summary>
		private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e) {
		    using(new CursorManager(this, Cursors.WaitCursor)) {
		        string sPath = "" + e.Argument;
		        bool bZip = false;
		        // Aggregation must finish before `node2xml` runs, so the written XML reflects the
		        // current values.
		        this.postParsingAggregate(_forceUpdateOnLoadingAndSave, false);
		        if((_debug >= 1)) {
		            Console.WriteLine("> Starting XML generation...");
		        }
		        this.reportProgress(tracknplan.Properties.Settings.Default.StatusGeneratingXMLStart);
		        int progress = 0;
		        // The node count is the denominator `node2xml` uses for progress while it walks
		        // the tree.
		        int nbNodes = this.countNode(this.treeView1);
		        this.node2xml(this.treeView1.Nodes, 0, 0, nbNodes, out progress);
		        // With no dot in the file name the whole path is kept as the base name, e.g.
		        // "C:\\w.1\\plan" gives "plan.xml"; "C:\\w\\plan.zip" gives "plan.xml" and sets
		        // zipping.
		        int iPath = sPath.LastIndexOf('.');
		        if ((iPath < 0) || iPath < sPath.LastIndexOfAny(new char[] { '\\', '/' })) {
		            iPath = sPath.Length;
		        } else {
		            if ((sPath.Substring(iPath).ToLower().Equals(".zip"))) {
		                bZip = true;
		            }
		        }
		        string sPathWorkspace = sPath.Substring(0, iPath) + ".xml";
		        int ipath = sPathWorkspace.LastIndexOfAny(new char[] { '\\', '/' });
		        sPathWorkspace = sPathWorkspace.Substring(ipath + 1);
		        string destPath = _saveDir + "\\" + sPathWorkspace;
		        bool sameAsRoot = false;
		        // The workspace file would overwrite a top-level node's own file when its name
		        // matches that node's file name.
		        foreach (System.Windows.Forms.TreeNode treeNode in treeView1.Nodes) {
		            if (destPath.Equals(getNodeFilename(treeNode))) {
		                sameAsRoot = true;
		            }
		        }
		        // With several top-level nodes the workspace goes to `<target base>_root.xml`
		        // beside the chosen path instead. With a single top-level node `sameAsRoot` stays
		        // true, and no workspace file is written.
		        if (sameAsRoot && treeView1.Nodes.Count > 1) {
		            destPath = sPath.Substring(0, iPath) + "_root.xml";
		            sameAsRoot = false;
		        }
		        if (!sameAsRoot) {
		            if ((_debug >= 1)) {
		                Console.WriteLine("> Writing XML file: \"" + destPath + "\"...");
		            }
		            // The declaration names Encoding.Default, the encoding the bytes are written
		            // in, so non-ASCII text reads back correctly.
		            using (StreamWriter sw = new StreamWriter(destPath, false, Encoding.Default)) {
		                sw.WriteLine("<?xml version=\"1.0\" encoding=\"" + Encoding.Default.WebName + "\" ?>");
		                // Each top-level node's file name is passed to `append` with the open
		                // writer, one call per top-level node, in tree order.
		                foreach (System.Windows.Forms.TreeNode treeNode in treeView1.Nodes) {
		                    append(sw, getNodeFilename(treeNode), "");
		                }
		                sw.Close();
		            }
		            if ((_debug >= 1)) {
		                Console.WriteLine("> Writing XML file: \"" + destPath + "\" finished.");
		            }
		        }
		        if ((_debug >= 1)) {
		            Console.WriteLine("> XML generation finished.");
		        }
		        this.reportProgress(tracknplan.Properties.Settings.Default.StatusGeneratingXMLEnd);
		        if (bZip) {
		            if ((_debug >= 1)) {
		                Console.WriteLine("> Zipping into file: \"" + sPath + "\"...");
		            }
		            this.reportProgress(tracknplan.Properties.Settings.Default.StatusZippingStart);
		            using (ZipOutputStream stream = new ZipOutputStream(File.Create(sPath))) {
		                // SharpZipLib levels run from 0 (store) to 9 (best), so 3 trades ratio for
		                // speed.
		                stream.SetLevel(3);
		                int zipProgress = 0;
		                // `zipProgress` is threaded through each `zipit` call so progress keeps
		                // counting across all top-level directories. Each node then adds its .xml
		                // and .rtf, and the workspace file goes in last.
		                foreach (TreeNode treeNode in treeView1.Nodes) {
		                    zipProgress = zipit(stream, new DirectoryInfo(_saveDir + "\\" + treeNode.Text), treeNode, zipProgress, nbNodes);
		                    zipfile(stream, new FileInfo(_saveDir + "\\" + treeNode.Text + ".xml"));
		                    zipfile(stream, new FileInfo(_saveDir + "\\" + treeNode.Text + ".rtf"));
		                }
		                zipfile(stream, new FileInfo(destPath));
		                // `Finish` writes the zip's central directory. Without it the archive
		                // cannot be opened.
		                stream.Finish();
		                stream.Close();
		            }
		            if ((_debug >= 1)) {
		                Console.WriteLine("> Zip into file: \"" + sPath + "\" finished.");
		            }
		            this.reportProgress(tracknplan.Properties.Settings.Default.StatusZippingEnd);
		        }
		        else {
		            // A target with no path separator leaves the folder null, so nothing is
		            // copied.
		            int lastSepPath = sPath.LastIndexOfAny(new char[] { '\\', '/' });
		            string monRepertoireSauvegarde = null;
		            if (lastSepPath >= 0) {
		                monRepertoireSauvegarde = sPath.Substring(0, lastSepPath);
		            }
		            if (monRepertoireSauvegarde != null && !(monRepertoireSauvegarde).Equals(_saveDir)) {
		                this.reportProgress(tracknplan.Properties.Settings.Default.StatusCopyStart);
		                if ((_debug >= 1)) {
		                    Console.WriteLine("> Copie \"" + _saveDir + "\" to \"" + monRepertoireSauvegarde + "\"...");
		                }
		                foreach (System.Windows.Forms.TreeNode treeNode in treeView1.Nodes) {
		                    // Copies overwrite existing files. An `IOException` for one node is
		                    // logged and the loop goes on with the next node, so one locked file
		                    // does not stop the rest.
		                    try {
		                        File.Copy(_saveDir + "\\" + treeNode.Text + ".xml", monRepertoireSauvegarde + "\\" + treeNode.Text + ".xml", true);
		                        File.Copy(_saveDir + "\\" + treeNode.Text + ".rtf", monRepertoireSauvegarde + "\\" + treeNode.Text + ".rtf", true);
		                        this.copyDirFirst(_saveDir + "\\" + treeNode.Text, monRepertoireSauvegarde + "\\" + treeNode.Text);
		                    } catch (IOException iox) {
		                        Console.WriteLine(iox.Message);
		                        Console.WriteLine(iox.StackTrace);
		                    }
		                }
		                try {
		                    File.Copy(_saveDir + "\\" + sPathWorkspace, monRepertoireSauvegarde + "\\" + sPathWorkspace, true);
		                } catch (IOException iox) {
		                    Console.WriteLine(iox.Message);
		                    Console.WriteLine(iox.StackTrace);
		                }
		                this.reportProgress(tracknplan.Properties.Settings.Default.StatusCopyEnd);
		                if ((_debug >= 1)) {
		                    Console.WriteLine("> Copie to \"" + monRepertoireSauvegarde + "\" finished.");
		                }
		            }
		        }
		        if ((_debug >= 1)) {
		            Console.WriteLine("> save finished.");
		        }
		        this.reportProgress(tracknplan.Properties.Settings.Default.StatusSaveEnd);
		    }
		    // Runs after the `using` block, so the cursor is already restored before the
		    // collection.
		    GC.Collect();
		}
		private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
		    // Turns cross-thread checks back on and clears the modified flag now that the data is
		    // on disk.
		    CheckForIllegalCrossThreadCalls = true;
		    change(false);
		}
		/// <summary>
		/// Resolves a backslash-separated path starting from the tree's top-level nodes. The first
		/// segment is matched against each node's `Text`, and the overload below handles the rest.
		/// For example, "A\\B\\C" finds top node "A" and then searches it for "B\\C". It returns
		/// null if any segment is missing. With duplicate names, the first match wins.
		/// </summary>
		public TreeNode getNodeByName(String fullpath){
			TreeNode trouve = null;
			int slashi = fullpath.IndexOf("\\");
			slashi = slashi < 0 ? fullpath.Length : slashi;
			String file = fullpath.Substring(0, slashi);
    			foreach  (TreeNode eachNode in this.treeView1.Nodes) {
    				if (eachNode.Text.Equals(file)) {
    					trouve = eachNode;
    					break;
    				}
    			}
    			if ((trouve != null) && (slashi < fullpath.Length)) {
    				trouve = this.getNodeByName(trouve, fullpath.Substring(slashi+1));
    			}
    			return trouve;
		}
		/// <summary>
		/// Same lookup, but among the children of `n`. A trailing backslash, as in "A\\", recurses
		/// with an empty remainder and therefore looks for a child whose `Text` is "".
		/// </summary>
		public TreeNode getNodeByName(TreeNode n, String fullpath){
			TreeNode trouve = null;
			int slashi = fullpath.IndexOf("\\");
			slashi = slashi < 0 ? fullpath.Length : slashi;
			String file = fullpath.Substring(0, slashi);
    			foreach  (TreeNode node in n.Nodes) {
    				if (node.Text.Equals(file)) {
    					trouve = node;
    					break;
    				}
    			}
    			if ((trouve != null)
    					&& (slashi < fullpath.Length)) {
    				trouve = this.getNodeByName(trouve, fullpath.Substring(slashi+1));
    			}
    			return trouve;
		}
		/// <summary>
		/// Keeps the context menu items in step with the list. It then rebuilds the aggregated
		/// selection and refreshes the state combo, date controls and RTF preview, or resets them
		/// all when nothing is selected.
		/// </summary>
		private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e) {
		    int selectedIndex = checkedListBoxProject.SelectedIndex;
		    if (checkedListBoxProject.CheckedItems.Count > 0) {
		        checkBoxProjectContextMenuItemClear.Enabled = true;
		    }
		    else {
		        checkBoxProjectContextMenuItemClear.Enabled = false;
		    }
		    if (checkedListBoxProject.Items.Count > 0) {
		        checkBoxProjectContextMenuItemSelectAll.Enabled = true;
		    }
		    else {
		        checkBoxProjectContextMenuItemSelectAll.Enabled = false;
		    }
		    if ((selectedIndex >= 0)) {
		        // Rebuilding is skipped only when the label and RTF already have content and the
		        // selection moved from one checked item to another checked item, because the set
		        // of checked items is then unchanged. For example, moving from checked index 2 to
		        // checked index 5 with a filled label only records 5 as the previous index.
		        bool regenerateAggregatedStr = "".Equals(label16.Text) || "".Equals(richTextBoxProject.Rtf) || !(_previousSelectedItemInProjectCheckedBox >= 0 && selectedIndex >= 0 && _previousSelectedItemInProjectCheckedBox != selectedIndex && checkedListBoxProject.GetItemChecked(_previousSelectedItemInProjectCheckedBox) && checkedListBoxProject.GetItemChecked(selectedIndex));
		        if (regenerateAggregatedStr) {
		            label16.Text = "";
		            string selectedItem = "" + checkedListBoxProject.SelectedItem;
		            _selectedNode = getNodeByName(selectedItem);
		            _selectedNodeStr = selectedItem;
		            //Compute aggregated string
		            if (checkedListBoxProject.GetItemChecked(selectedIndex)) {
		                bool first = true;
		                for (int i = 0; i < checkedListBoxProject.Items.Count; i++) {
		                    string itemCLBP = "" + checkedListBoxProject.Items[i];
		                    if (checkedListBoxProject.GetItemChecked(i)) {
		                        if (first) {
		                            first = false;
		                        }
		                        else {
		                            label16.Text += ", ";
		                        }
		                        label16.Text += itemCLBP.Substring(itemCLBP.LastIndexOf("\\") + 1);
		                        if (!_selectedNodesStr.Contains("" + itemCLBP)) {
		                            _selectedNodesStr.Add("" + itemCLBP);
		                        }
		                        TreeNode treeNode1 = getNodeByName("" + itemCLBP);
		                        if (!_selectedNodes.Contains(treeNode1))
		                        {
		                            _selectedNodes.Add(treeNode1);
		                        }
		                    }
		                    else {
		                        _selectedNodesStr.Remove("" + itemCLBP);
		                        _selectedNodes.Remove(getNodeByName("" + itemCLBP));
		                    }
		                }
		            }
		            else {
		                label16.Text = selectedItem;
		            }
		            comboBoxStateProject.Enabled = true;
		            checkBoxDateTimePickerProject.Enabled = true;
		            StateProjectSetButton.Enabled = true;
		            // The combo takes the common state of the selection, and its change handler is
		            // called directly so the controls that depend on it update before the RTF is
		            // regenerated.
		            comboBoxStateProject.SelectedItem = this.getState4planning();
		            this.comboBoxStateProject_SelectedIndexChanged(null,null);
		            updateRichTextBoxProject();
		        }
		        _previousSelectedItemInProjectCheckedBox = selectedIndex;
		    }
		    else {
		        // With no selection, every planning control is reset and the previous index
		        // becomes -1, so the next selection always takes the rebuild branch.
		        label16.Text = "";
		        comboBoxStateProject.Enabled = false;
		        checkBoxDateTimePickerProject.Enabled = false;
		        disableMonthCalendar();
		        StateProjectSetButton.Enabled = false;
		        comboBoxStateProject.SelectedItem = Properties.Settings.Default.NotApplicable;
		        richTextBoxProject.Clear();
		        richTextBoxProject.Rtf = "";
		        _previousSelectedItemInProjectCheckedBox = -1;
		    }
		    // Runs in both branches, so the preview box's state follows whatever text the box now
		    // holds.
		    enableRichTextBoxProject();
		}
		/// <summary>
		/// Ignored while a report is already being generated, so a request made during generation
		/// is dropped rather than queued.
		/// </summary>
		public void updateRichTextBoxProject(){
		    if(!this.backgroundWorkerProjectGenerateRTF.IsBusy){
		        richTextBoxProject.Clear();
		        richTextBoxProject.Rtf = "";
		        TreeNode tn = this.generateTree();
		        if((tn != null)) {
		            // The temporary report directory is emptied before each generation.
		            cleanupTemporaryDirectory(_tmpDirReport);
		            // Cross-thread checks are turned off so the worker can touch controls. The
		            // open and save completion handlers in this file turn them back on.
		            CheckForIllegalCrossThreadCalls = false;
		            if(!_disableThreads) {
		                this.backgroundWorkerProjectGenerateRTF.RunWorkerAsync(tn);
		            }
		            else {
		                // With threads disabled, the same handlers run synchronously with null
		                // sender and null completion arguments.
		                backgroundWorkerProjectGenerateRTF_DoWork(null, new DoWorkEventArgs(tn));
		                backgroundWorkerProjectGenerateRTF_RunWorkerCompleted(null, null);
		            }
		        }
		    }
		}
		/// <summary>
		/// A preview with text is shown read-only on a WhiteSmoke background; an empty one is
		/// disabled.
		/// </summary>
		public void enableRichTextBoxProject(){
		    if (!"".Equals(richTextBoxProject.Text)) {
		        richTextBoxProject.Enabled = true;
		        richTextBoxProject.ReadOnly = true;
		        richTextBoxProject.BackColor = System.Drawing.Color.WhiteSmoke;
		    }
		    else
		    {
		        richTextBoxProject.Enabled = false;
		    }
		}
		/// <summary>
		/// Builds the tree handed to the report worker. `TreeNode.Clone` copies the whole subtree
		/// of `_selectedOp`, and the copy is pruned to the selected paths. The copy is then wrapped
		/// in childless clones of each original ancestor, so the result keeps the real ancestor
		/// chain above only the kept branch.
		/// </summary>
		public TreeNode generateTree(){
		    TreeNode t = (TreeNode)_selectedOp.Clone();
		    copyTags(t);
		    // `TreeNode.FullPath` throws unless the node belongs to a `TreeView`. The clone is
		    // placed in a throwaway view so the pruning below can read the paths.
		    TreeView tout = new TreeView();
		    tout.Nodes.Add(t);
		    int scopy;
		    // All aggregated paths are searched when the selected node is part of the aggregate;
		    // otherwise only the selected item's own path is searched, with a count of 1.
		    if(_selectedNodes.Contains(_selectedNode)) {
		        this.generateTree(t, _selectedNodesStr, _selectedNodes.Count, out scopy);
		    }
		    else{
		        ArrayList strList = new System.Collections.ArrayList();
		        strList.Add(_selectedNodeStr);
		        this.generateTree(t, strList, 1, out scopy);
		    }
		    for(TreeNode n = _selectedOp; (n.Parent != null); n = n.Parent){
		        TreeNode tnew = (TreeNode)n.Parent.Clone();
		        tnew.Nodes.Clear();
		        copyTags(tnew);
		        tnew.Nodes.Add(t);
		        t = tnew;
		    }
		    return t;
		}
		/// <summary>
		/// Prunes `node`'s subtree to the entries whose path is in `nodesStr`. `mi` is the number
		/// of paths still to find, and `mo` returns the new count. At 0 it returns false at once,
		/// so the caller drops any remaining siblings. Nodes that pass `isFatherOfType1` keep only
		/// the children that contain a match. Other nodes are matched by path.
		/// </summary>
		public bool generateTree(TreeNode node, ArrayList nodesStr, int mi, out int mo){
		    mo = mi;
		    if(mi == 0) return false;
		    bool found = false;
		    if(isFatherOfType1(node)){
		        bool childfound = false;
		        for(int ci = node.Nodes.Count-1; ci>=0; ci--){
		            // foreach works also, but is dangerous because subsequent deletion may cause problem
		            TreeNode child = node.Nodes[ci];
		            childfound = this.generateTree(child, nodesStr, mi, out mo);
		            // Any matching child makes this node a match.
		            found = found? true : childfound;
		            mi = mo;
		            if(!childfound)node.Nodes.Remove(child);
		        }
		    }
		    else{
		        // The clone sits at the root of the throwaway view, so its `FullPath` lacks the
		        // original ancestors. Prefixing the real parent's path restores them. For example,
		        // parent "P" and clone path "Op\\X" give "P\\Op\\X", the form used by the check
		        // list.
		        TreeNode parent = _selectedOp.Parent;
		        String str = node.FullPath;
		        if((parent != null)) {
		            str = parent.FullPath + "\\" + str;
		        }
		        if (nodesStr.Contains(str)) {
		            found = true;
		            mo = mi-1;
		        }
		    }
		    if(!found){
		        //not found
		        TreeNode parent = node.Parent;
		        if((parent != null)) {
		            parent.Nodes.Remove(node);
		        }
		    }
		    return found;
		}
		/// <summary>
		/// The whole subtree's node count is the denominator for the progress reports.
		/// </summary>
		public string generateRtfProject(TreeNode node){
		    int i2;
		    return generateRtfProject(node, 0, out i2, node.GetNodeCount(true));
		}
		/// <summary>
		/// Walks the subtree depth first. `i1` counts the nodes visited and is threaded through the
		/// recursion, and a percentage is reported after each child. For example, 5 of 20 nodes
		/// gives 25. A node with no children never divides by `max`. The string returned is the
		/// result of `update` for `node` itself.
		/// </summary>
		public string generateRtfProject(TreeNode node, int i1, out int i2, int max){
		    string rtf = "";
		    if(node.Nodes != null && node.Nodes.Count > 0){
		        foreach (TreeNode childNode in node.Nodes) {
		            rtf += this.generateRtfProject(childNode, i1+1, out i1, max);
		            this.reportProgress((int)(100f * ((float)i1 / max)));
		        }
		    }
		    i2 = i1;
		    rtf = this.update(node, true, true, 0, false, true);
		    return rtf;
		}
		/// <summary>
		/// Writes the date picked on a calendar into the selection's limit attribute for the state
		/// that calendar stands for. Calendar 2 maps to the combo's current state, calendar 1 to
		/// the previous state index, and calendar 3 to the next state index. Any other calendar, an
		/// unknown state, or `NotApplicable` writes nothing.
		/// </summary>
		public void setDatePlanning(MonthCalendar mc){
		    string dateSaved = null;
		    int selectedIndex = this.comboBoxStateProject.SelectedIndex;
		    if (this.monthCalendar2==mc){
		        dateSaved = "" + this.comboBoxStateProject.Items[selectedIndex];
		    }
		    else if(this.monthCalendar1==mc){
		        if((_stateProjectPrevIndex >= 0)) {
		            dateSaved = "" + this.comboBoxStateProject.Items[_stateProjectPrevIndex];
		        }
		    }
		    else{
		        if(this.monthCalendar3==mc && _stateProjectNextIndex < this.comboBoxStateProject.Items.Count) {
		            dateSaved = "" + this.comboBoxStateProject.Items[_stateProjectNextIndex];
		        }
		    }
		    
		    string annotationDate = null;
		    if(Properties.Settings.Default.StateWaiting.Equals(dateSaved)) {
		        annotationDate = _LimitStateWaiting;
		    } else if (Properties.Settings.Default.StateWritingSpec.Equals(dateSaved)) {
		        annotationDate = _LimitStateWritingSpec;
		    } else if (Properties.Settings.Default.StateSpecComplete.Equals(dateSaved)) {
		        annotationDate = _LimitStateSpecComplete;
		    } else if (Properties.Settings.Default.StateRequestForProposal.Equals(dateSaved)) {
		        annotationDate = _LimitStateRequestForProposal;
		    } else if (Properties.Settings.Default.StateAnalysingProposal.Equals(dateSaved)) {
		        annotationDate = _LimitStateAnalysingProposal;
		    } else if (Properties.Settings.Default.StateNotified.Equals(dateSaved)) {
		        annotationDate = _LimitStateNotified;
		    } else if (Properties.Settings.Default.StateExecution.Equals(dateSaved)) {
		        annotationDate = _LimitStateExecution;
		    } else if (Properties.Settings.Default.StateOnHold.Equals(dateSaved)) {
		        annotationDate = _LimitStateOnHold;
		    } else if (Properties.Settings.Default.StateTerminated.Equals(dateSaved)) {
		        annotationDate = _LimitStateTerminated;
		    } else if (Properties.Settings.Default.NotApplicable.Equals(dateSaved)) {
		        annotationDate = null;
		    }
		    if (annotationDate != null) {
		        // A real date marks its calendar as in use. The suspend flag is raised around the
		        // checkbox updates and lowered right after.
		        if(!_dateNull.Equals(mc.SelectionEnd)){
		            mc.TitleBackColor = System.Drawing.SystemColors.ActiveCaption;
		            if(Properties.Settings.Default.hideUncheckedCalendars) {
		                mc.Visible = true;
		            }
		            _suspendMonthCalendarCheckBoxListener = true; //for performance reasons
		            if(monthCalendar1 == mc) {
		                checkBoxMonthCalendar1.Checked = true;
		            }
		            if(monthCalendar2 == mc) {
		                checkBoxMonthCalendar2.Checked = true;
		            }
		            if(monthCalendar3 == mc) {
		                checkBoxMonthCalendar3.Checked = true;
		            }
		            _suspendMonthCalendarCheckBoxListener = false;
		        }
		        // The date goes to every selected node, filtered by the check list when the limit
		        // flag is set, or else only to the selected node. It is stored as `SelectionEnd`
		        // ticks.
		        if (_selectedNodes.Contains(_selectedNode)) {
		            //Each state of each node (limited to selected nodes)
		            foreach (TreeNode eachNode in _selectedNodes) {
		                if (!_selectedNodesLimitedToCheckListNodes || checkedListBoxProject.Items.Contains(eachNode.FullPath)) {
		                    this.setAttribute(eachNode, annotationDate, mc.SelectionEnd.Ticks);
		                }
		            }
		        }
		        else if(_selectedNode != null){
		            // only selected node has changed its state
		            this.setAttribute(_selectedNode, annotationDate, mc.SelectionEnd.Ticks);
		        }
		        if(this.monthCalendar2 == mc) {
		            this.dateTimePickerProject.Value = monthCalendar2.SelectionEnd;
		            // `DayOfYear` starts at 1 and the track bar at 0, so 1 February (day 32)
		            // becomes 31.
		            this.setTrackBarValue(dateTimePickerProject.Value.DayOfYear-1);
		        }
		    }
		}
		/// <summary>
		/// `TrackBar.Value` throws `ArgumentOutOfRangeException` outside `Minimum` to `Maximum`, so
		/// the value is clamped first.
		/// </summary>
		public void setTrackBarValue(int value){
		    if((value < trackBarProject.Minimum)) {
		        value = trackBarProject.Minimum;
		    }
		    if((value > trackBarProject.Maximum)) {
		        value = trackBarProject.Maximum;
		    }
		    trackBarProject.Value = value;
		}
		/// <summary>
		/// Normalizes the key and then inserts or overwrites the value. It flags both the node and
		/// the form as changed. The node's `Tag` must be an `AdditionalInfo`.
		/// </summary>
		public void setAttribute(TreeNode n, string key, Object value) {
 			key = normalize(key);
 			AdditionalInfo ai = (AdditionalInfo)(n.Tag);
 			if(ai._attributes.ContainsKey(key)) {
 				ai._attributes[key] = value;
 			} else {
 				ai._attributes.Add(key, value);
 			}
	        	ai._change = true;
	        	change(true);
                }
		private void trackBarProject_Scroll(object sender, EventArgs e) {
		    // The track bar value is a zero-based day offset from 1 January of the picker's
		    // current year. For example, 31 gives 1 February. The date then flows to calendar 2,
		    // into the selection's attributes, and into a regenerated report.
		    this.dateTimePickerProject.Value = new System.DateTime(dateTimePickerProject.Value.Year, 1, 1).AddDays(trackBarProject.Value);
		    this.monthCalendar2.SetDate(this.dateTimePickerProject.Value);
		    this.setDatePlanning(this.monthCalendar2);
		    this.updateRichTextBoxProject();
		    change(true);
		}
		/// <summary>
		/// Returns the one state shared by the nodes considered, or `NotApplicable` as soon as a
		/// second, different state appears. For example, Execution and Execution gives Execution,
		/// while Execution and OnHold gives `NotApplicable`. If the selected item is not in the
		/// aggregate, only its own node is looked at.
		/// </summary>
		public String getState4planning(){
		    ArrayList selNodes = this._selectedNodes;
		    string selectedItem = "" + this.checkedListBoxProject.SelectedItem;
		    if (!_selectedNodesStr.Contains(selectedItem)) {
		        selNodes = new System.Collections.ArrayList();
		        selNodes.Add(this.getNodeByName(selectedItem));
		    }
		    String lowestState = Properties.Settings.Default.NotApplicable;
		    bool first = true;
		    String localState = null;
		    foreach (TreeNode eachNode in selNodes) {
		        if (!_selectedNodesLimitedToCheckListNodes || checkedListBoxProject.Items.Contains(selectedItem)) {
		            AdditionalInfo ai = (AdditionalInfo)eachNode.Tag;
		            localState = "" + ai._attributes[Properties.Settings.Default.State];
		            if (localState != null && !lowestState.Equals(localState)) {
		                if (first) {
		                    first = false;
		                    lowestState = localState;
		                }
		                else {
		                    lowestState = Properties.Settings.Default.NotApplicable;
		                    break;
		                }
		            }
		        }
		    }
		    return lowestState;
		}
		/// <summary>
		/// Reads the node's date for `key` and returns the later of it and `toBeCompared` when
		/// `max` is true, or the earlier one otherwise. A `_dateNull` date is ignored. `exact` is
		/// true only when the two dates are equal. For example, max with 1 March against 5 March
		/// returns 5 March with `exact` false.
		/// </summary>
		public DateTime getMaxOrMinDate(TreeNode n, DateTime toBeCompared, string key, out bool exact, bool max){
		    key = normalize(key);
		    DateTime res = toBeCompared;
		    AdditionalInfo ai = (AdditionalInfo)n.Tag;
		    DateTime dt = getDateFromStr(ai, key);
		    if ((toBeCompared == dt)) {
		        exact = true;
		    }
		    else {
		        exact = false;
		    }
		    if (!_dateNull.Equals(dt)) {
		        if ((max && (dt > toBeCompared) || !max && (dt < toBeCompared))) {
		            res = dt;
		        }
		    }
		    return res;
		}
		public DateTime getDate4planning(string key, out bool exact, bool returnTodayIfNotExact){
		    // Shorthand for the latest date across the current selection.
		    return getDate4planning(null, key, out exact, returnTodayIfNotExact, true);
		}
		public DateTime getDate4planning(TreeNode node, string key, out bool exact, bool returnTodayIfNotExact, bool max){
		    key = normalize(key);
		    exact = true;
		    // Starting from `_dateMin` for a maximum, or `_dateMax` for a minimum, lets the first
		    // real date win the first comparison.
		    DateTime resDate = _dateMin;
		    if(!max) {
		        resDate = _dateMax;
		    }
		    if(node == null) {
		        if (_selectedNodes.Contains(_selectedNode)) {
		            //Each state of each node (limited to selected nodes)
		            bool first = true;
		            foreach (TreeNode eachNode in _selectedNodes) {
		                if (!_selectedNodesLimitedToCheckListNodes || checkedListBoxProject.Items.Contains(eachNode.FullPath)) {
		                    // The dates are exact only while every node so far matches.
		                    bool exactSoFar = exact;
		                    resDate = getMaxOrMinDate(eachNode, resDate, key, out exact, max);
		                    exact = exact && exactSoFar;
		                    // The first node's comparison is against the starting bound rather
		                    // than a real date, so its `exact` is forced true. Afterwards `exact`
		                    // stays true only while every node carries the same date. For example,
		                    // 3 May and 3 May is exact, while 3 May and 7 May gives 7 May, not
		                    // exact.
		                    if (first) {
		                        first = false;
		                        exact = true;
		                    }
		                }
		            }
		        }
		        else {
		            //only selected state's node
		            resDate = getMaxOrMinDate(_selectedNode, resDate, key, out exact, max);
		            exact = true;
		        }
		    }
		    else {
		        resDate = getMaxOrMinDate(node, resDate, key, out exact, max);
		        exact = true;
		    }
		    if (returnTodayIfNotExact) {
		        // When the dates differ, or no node had a date (the bound is unchanged), the
		        // current time is returned and marked not exact.
		        if (!exact || max && _dateMin.Equals(resDate) || !max && _dateMax.Equals(resDate)) {
		            resDate = System.DateTime.Now;
		            exact = false;
		        }
		    }
		    return resDate;
		}
		/// <summary>
		/// Applies the date to each selected node when the selected node is part of the aggregate,
		/// otherwise only to the selected node.
		/// </summary>
		public void setDate4planning(string key, DateTime dt){
		    if (_selectedNodes.Contains(_selectedNode)) {
		        //Each state of each node (limited to selected nodes)
		        foreach (TreeNode eachNode in _selectedNodes) {
		            setDate4planning(eachNode, key, dt);
		        }
		    }
		    else {
		        //only selected state's node
		        setDate4planning(_selectedNode, key, dt);
		    }
		}
		/// <summary>
		/// Skips nodes outside the check list when the limit flag is set, and nodes with no `Tag`.
		/// Real dates are stored as ticks, and `_dateNull` is stored as "". `_rtfCalendar` is
		/// emptied on each write.
		/// </summary>
		public void setDate4planning(TreeNode n, string key, DateTime dt){
		    if (!_selectedNodesLimitedToCheckListNodes || checkedListBoxProject.Items.Contains(n.FullPath)) {
		        AdditionalInfo ai = (AdditionalInfo)n.Tag;
		        if(ai != null) {
		            if (ai._attributes.ContainsKey(key)) {
		                if(!_dateNull.Equals(dt)) {
		                    ai._attributes[key] = dt.Ticks;
		                }
		                else {
		                    ai._attributes[key]="";
		                }
		            }
		            else {
		                if(!_dateNull.Equals(dt)) {
		                    ai._attributes.Add(key, dt.Ticks);
		                }
		                else {
		                    ai._attributes.Add(key,"");
		                }
		            }
		            ai._rtfCalendar="";
		        }
		    }
		}
		/// <summary>
		/// The calendar and its checkbox share the enabled state. `check` sets the title color to
		/// active or grey, hides an unchecked calendar when the setting asks for it, and sets the
		/// checkbox. Calendar 2 also carries the check through to the project date picker.
		/// </summary>
		public void updateMonthCalendar(MonthCalendar mc, CheckBox cmc, bool enabled, bool check){
		    mc.Enabled = enabled;
		    cmc.Enabled = enabled;
		    if(check) {
		        mc.TitleBackColor = System.Drawing.SystemColors.ActiveCaption;
		    }
		    else {
		        mc.TitleBackColor = System.Drawing.SystemColors.GrayText;
		    }
		    if(Properties.Settings.Default.hideUncheckedCalendars) {
		        mc.Visible = check;
		    }
		    cmc.Checked = check;
		    if((monthCalendar2 == mc)) {
		        this.enableDateTimePickerProject(check);
		    }
		}
	}
}
