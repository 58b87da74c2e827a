using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;

namespace tracknplan
{
    public partial class Tracknplan : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the RTF assembled for node, or an empty string when updates are suspended, node
        /// is null, or the node is unchanged and not forced. aggregateRtf asks for child sheets to
        /// be gathered even when nothing changed. levelOffset is passed to every rtfGenerate call,
        /// and updateIcon refreshes the tree icon. tmpDirReport selects the mini-report level
        /// settings and is passed to getRtfFilename and getTxtFilename when output paths are
        /// chosen.
        /// </summary>
        public string update(
            TreeNode node,
            bool aggregateRtf,
            bool forceUpdate,
            int levelOffset,
            bool updateIcon,
            bool tmpDirReport)
        {
            // rtf is only assigned at the end, so every early return inside the using block gives
            // an empty string.
            string rtf = "";

            
            // Wait cursor
            //
            using (new CursorManager(this, Cursors.WaitCursor))
            {
                // These checks sit inside the using block, so the CursorManager is disposed on
                // these early exits too. While updates are suspended nothing is recomputed and the
                // node keeps its _change flag.
                if (_dontUpdate)
                {
                    return "";
                }
                if (node == null)
                {
                    return "";
                }
                AdditionalInfo info = (AdditionalInfo)node.Tag;
                // A pending change forces the rebuild, except while text is being edited. A node
                // without AdditionalInfo skips the early exit below and only gets the icon and
                // return-value steps.
                forceUpdate = forceUpdate || (info != null && info._change && !_currentlyEditingText);
                
                // Accumulators for the type-1 children: the six amounts are summed, while limit
                // and step keep the earliest date seen, with _dateNull meaning none yet.
                double max = 0;
                double engaged = 0;
                double amount = 0;
                double mCurrent = 0;
                double mMini = 0;
                double mMaxi = 0;
                DateTime limit = _dateNull;
                DateTime step = _dateNull;
                // creditCode stays null until the first type-1 child supplies a code; after that
                // it holds the common prefix of the codes seen.
                String creditCode = null;
                // priorityIdx starts at 0 and keeps the highest comboBoxPriority index seen.
                // stateIdx starts one past the last comboBoxState index as a marker for "no child
                // read yet" and keeps the lowest index seen.
                int priorityIdx = 0;
                int stateIdx = comboBoxState.Items.Count + 1;
                // rtfBox receives the node's final RTF, and its Rtf property is what update
                // returns.
                RichTextBox rtfBox = new RichTextBox();
                
                // A node's own stored text, written to its .txt file even when it has children
                string rtfContentIfNoRTFTag = (info != null) ? "" + info._attributes[_TracknplanXMLValue] : "";
                // An unchanged, unforced node needs no work. A null info falls through this test.
                if ((info != null) && (!info._change && !forceUpdate))
                {
                    if (_debug >= 5)
                    {
                        Console.WriteLine("----> Update of " + node.Text + " unnecessary, exit.");
                    }
                    return rtf;
                }

                if (_debug >= 3)
                {
                    Console.WriteLine("--> Update " + node.Text + "...");
                }

                // keep or not some RTF styles for the final report
                bool report = (Properties.Settings.Default.generateSheets4Level1 && node.Level == 0) || 
                    (Properties.Settings.Default.generateSheets4Level2 && node.Level == 1) || 
                    (Properties.Settings.Default.generateSheets4Level3 && node.Level == 2) || 
                    (Properties.Settings.Default.generateSheets4Level4 && node.Level >= 3);

                // For mini reports in the temporary directory, the mini-report level settings
                // replace the ones just read. node.Level is 0 for a root, and every level from 3
                // down shares the fourth setting.
                if (tmpDirReport)
                {
                    report = (Properties.Settings.Default.generateSheetsOfMiniReports4Level1 && node.Level == 0) || 
                        (Properties.Settings.Default.generateSheetsOfMiniReports4Level2 && node.Level == 1) || 
                        (Properties.Settings.Default.generateSheetsOfMiniReports4Level3 && node.Level == 2) || 
                        (Properties.Settings.Default.generateSheetsOfMiniReports4Level4 && node.Level >= 3);
                }

                // parse sub-nodes only if this is not a leaf
                //
                if ((info != null) && (info._type == 1))
                {
                    // rtfSubnodes collects the children's sheets in tree order. nodeCheckOk
                    // becomes true once a type-1 child has been read without a FormatException, or
                    // when a childless node has stored text. Aggregates and files are written only
                    // in that case.
                    String rtfSubnodes = "";
                    bool nodeCheckOk = false;
                    // nodeId is the 1-based position of the current child among all children,
                    // type-1 or not.
                    int nodeId = 0;

                    
                    // re initialize info fields
                    //
                    info._states = null;
                    // Both collections are cleared before the loop, which calls
                    // aggregatePriorities and aggregateStates for each type-1 child with this node
                    // as the last argument.
                    info._priorities = null;

                    if (node.Nodes.Count > 0)
                    {
                        foreach (TreeNode subnode in node.Nodes)
                        {
                            nodeId++;
                            
                            // get the data and additional info
                            //
                            AdditionalInfo subnodeInfo = (AdditionalInfo)subnode.Tag;
                            
                            // Children of any other type are skipped entirely: they add nothing to
                            // the totals and contribute no sheet.
                            if (subnodeInfo != null &&
                                subnodeInfo._type == 1)
                            {
                                // A FormatException from any parse below abandons the rest of this
                                // child, but amounts already added for it stay in the totals. For
                                // example, a valid Max followed by an unreadable Engaged still
                                // counts toward max.
                                try
                                {
                                    string subnodeName = "" + subnodeInfo._attributes[_Name];

                                    // Each amount is read as text and its spaces are removed, so
                                    // grouped digits such as "1 200" parse. An empty value counts
                                    // as 0, and Double.Parse follows the current culture's decimal
                                    // separator.
                                    string subnodeStrMax = "" + subnodeInfo._attributes[_Max];
                                    subnodeStrMax = subnodeStrMax.Replace(" ", "");
                                    if ((subnodeStrMax == null) || (subnodeStrMax.Equals("")))
                                    {
                                        subnodeStrMax = "0";
                                    }

                                    max += Double.Parse(subnodeStrMax);

                                    string subnodeStrEngaged = "" + subnodeInfo._attributes[_Engaged];
                                    subnodeStrEngaged = subnodeStrEngaged.Replace(" ", "");
                                    if ((subnodeStrEngaged == null) || (subnodeStrEngaged.Equals("")))
                                    {
                                        subnodeStrEngaged = "0";
                                    }
                                    
                                    engaged += Double.Parse(subnodeStrEngaged);

                                    
                                    string subnodeStrAmount = "" + subnodeInfo._attributes[_Amount];
                                    subnodeStrAmount = subnodeStrAmount.Replace(" ", "");
                                    if ((subnodeStrAmount == null) || (subnodeStrAmount.Equals("")))
                                    {
                                        subnodeStrAmount = "0";
                                    }
                                    
                                    amount += Double.Parse(subnodeStrAmount);

                                    
                                    string subnodeStrMCurrent = "" + subnodeInfo._attributes[_MarketCurrent];
                                    subnodeStrMCurrent = subnodeStrMCurrent.Replace(" ", "");
                                    if ((subnodeStrMCurrent == null) || (subnodeStrMCurrent.Equals("")))
                                    {
                                        subnodeStrMCurrent = "0";
                                    }
                                    
                                    mCurrent += Double.Parse(subnodeStrMCurrent);

                                    string subnodeStrMMini = "" + subnodeInfo._attributes[_MarketMini];
                                    subnodeStrMMini = subnodeStrMMini.Replace(" ", "");
                                    if ((subnodeStrMMini == null) || (subnodeStrMMini.Equals("")))
                                    {
                                        subnodeStrMMini = "0";
                                    }
                                    
                                    mMini += Double.Parse(subnodeStrMMini);

                                    
                                    string subnodeStrMMaxi = "" + subnodeInfo._attributes[_MarketMaxi];
                                    subnodeStrMMaxi = subnodeStrMMaxi.Replace(" ", "");
                                    if ((subnodeStrMMaxi == null) || (subnodeStrMMaxi.Equals("")))
                                    {
                                        subnodeStrMMaxi = "0";
                                    }
                                    
                                    mMaxi += Double.Parse(subnodeStrMMaxi);

                                    
                                    string subnodeLimit = "" + subnodeInfo._attributes[_Limit];
                                    // When getDateFromStr gives _dateNull, the child's sheet shows
                                    // an empty limit and limit is untouched. Otherwise the
                                    // earliest date wins: children due on 3 March and 1 February
                                    // leave limit at 1 February.
                                    DateTime subnodeLimitDate = getDateFromStr(subnodeInfo, _Limit);
                                    if (!subnodeLimitDate.Equals(_dateNull))
                                    {
                                        subnodeLimit = subnodeLimitDate.ToLongDateString();
                                        if (limit.Equals(_dateNull))
                                        {
                                            limit = subnodeLimitDate;
                                        }
                                        if (subnodeLimitDate < limit)
                                        {
                                            limit = subnodeLimitDate;
                                        }
                                    }
                                    else
                                    {
                                        subnodeLimit = "";
                                    }

                                    
                                    string subnodeNextSt = "" + subnodeInfo._attributes[_NextStep];
                                    // Same earliest-date rule for the next step, shown as a long
                                    // date string on the child's sheet.
                                    DateTime subnodeNextStDate = getDateFromStr(subnodeInfo, _NextStep);
                                    if (!subnodeNextStDate.Equals(_dateNull))
                                    {
                                        subnodeNextSt = subnodeNextStDate.ToLongDateString();
                                        if (step.Equals(_dateNull))
                                        {
                                            step = subnodeNextStDate;
                                        }
                                        if (subnodeNextStDate < step)
                                        {
                                            step = subnodeNextStDate;
                                        }
                                    }
                                    else
                                    {
                                        subnodeNextSt = "";
                                    }

                                    
                                    // aggregate priorities
                                    //
                                    string subnodePriority = "" + subnodeInfo._attributes[_Priority];
                                    aggregatePriorities(subnode, subnodePriority, node);
                                    // The parent takes the highest-index priority among its
                                    // children. A priority missing from comboBoxPriority gives -1,
                                    // which cannot pull the result below 0.
                                    priorityIdx = Math.Max(
                                        priorityIdx,
                                        comboBoxPriority.Items.IndexOf(
                                            "" + subnodeInfo._attributes[_Priority]));

                                    
                                    string subnodeCreditCode = "" + subnodeInfo._attributes[_CreditCode];
                                    // The parent's credit code is the longest common prefix of the
                                    // children's non-empty codes. An empty child code is ignored,
                                    // and an empty running value is replaced by the next child's
                                    // code.
                                    if (creditCode == null)
                                    {
                                        creditCode = subnodeCreditCode;
                                    }
                                    else
                                    {
                                        if (creditCode.Equals(""))
                                        {
                                            creditCode = subnodeCreditCode;
                                        }
                                        else
                                        {
                                            if (!subnodeCreditCode.Equals(""))
                                            {
                                                // tmpIdx grows while creditCode still starts with
                                                // the first tmpIdx characters of the child's code,
                                                // then steps back to the last length that matched.
                                                // With "AB12" and "AB34", "A" and "AB" match and
                                                // "AB3" fails at 3, giving "AB". With "AB12" and
                                                // "AB" the loop stops once tmpIdx passes length 2,
                                                // again giving "AB". No shared first character gives
                                                // an empty code.
                                                int tmpIdx = 0;
                                                do
                                                {
                                                    tmpIdx++;
                                                }
                                                while (tmpIdx <= subnodeCreditCode.Length &&
                                                    creditCode.IndexOf(subnodeCreditCode.Substring(0, tmpIdx)) == 0);
                                                tmpIdx = tmpIdx - 1;
                                                if (tmpIdx > 0)
                                                {
                                                    creditCode = creditCode.Substring(0, tmpIdx);
                                                }
                                                else
                                                {
                                                    creditCode = "";
                                                }
                                            }
                                        }
                                    }
                                    

                                    
                                    // aggregate states
                                    //
                                    string subnodeState = "" + subnodeInfo._attributes[_State];
                                    aggregateStates(subnode, subnodeState, node);
                                    // The parent takes the lowest state index among its children.
                                    // A state missing from comboBoxState gives -1, which later
                                    // turns the parent's state into NotApplicable.
                                    stateIdx = Math.Min(
                                        stateIdx,
                                        comboBoxState.Items.IndexOf(
                                            "" + subnodeInfo._attributes[_State]));

                                    string subnodeResp = "" + subnodeInfo._attributes[_Responsible];
                                    string subnodeJuridicStruc = "" + subnodeInfo._attributes[_Enterprise];


                                    // Child sheets are gathered only when RTF aggregation is
                                    // requested or the node is being rebuilt anyway.
                                    if (aggregateRtf ||
                                        forceUpdate)
                                    {
                                        if (_debug>=4)
                                        {
                                            Console.WriteLine("---> Starting RTF generation for node: \"" + subnode.Text + "\"...");
                                        }
                                        string rtfFilename = getRtfFilename(subnode);
                                        // A child for which isFatherOfType1 returns false gets a
                                        // generated heading and a file name chosen without
                                        // tmpDirReport. Otherwise only its file name is taken,
                                        // with tmpDirReport.
                                        if (!isFatherOfType1(subnode))
                                        {
                                            // searchIndex counts the type-1 children among the
                                            // first nodeId, which is this child's number among its
                                            // type-1 siblings: with children [type-1, other,
                                            // type-1] the third child gets 2.
                                            int tmpIdx = searchIndex(node, nodeId);   // This gives a good approximation
                                            rtfSubnodes += rtfGenerate(subnode, tmpIdx, subnodeName, subnodeState, subnodePriority, subnodeLimit, subnodeNextSt, subnodeResp, subnodeCreditCode, subnodeStrAmount, subnodeStrEngaged, subnodeStrMax, subnodeJuridicStruc, subnodeStrMCurrent, subnodeStrMMini, subnodeStrMMaxi, levelOffset, report);
                                        }
                                        else
                                        {
                                            rtfFilename = getRtfFilename(subnode, tmpDirReport);
                                        }

                                        
                                        // Guess that the user has modified a handmade RTF. If so, copy it as the output
                                        // and don't generate an RTF.
                                        //
                                        RichTextBox tmpRTF = new RichTextBox();
                                        bool tmpHasNonEmptyRTF = false;
                                        // With a null rtfFilename no file is read, and the stored
                                        // text or a blank line is used instead.
                                        bool tmpFileExists = (
                                            (rtfFilename != null) && (new FileInfo(rtfFilename).Exists));
                                        if (tmpFileExists)
                                        {
                                            // A sheet held by another program or not in RTF is
                                            // read as empty, so the stored text stands in for it.
                                            try
                                            {
                                                tmpRTF.LoadFile(rtfFilename);
                                            }
                                            catch (IOException e)
                                            {
                                                Console.WriteLine(e.Message);
                                            }
                                            catch (ArgumentException e)
                                            {
                                                Console.WriteLine(e.Message);
                                            }
                                            
                                            // Test if not empty
                                            tmpRTF.SelectAll();
                                            // Content counts only if it has visible text, so a
                                            // file holding nothing but whitespace falls back to
                                            // the stored text.
                                            if (!((tmpRTF.SelectedText.Trim()).Equals("")))
                                            {
                                                // Unless rtfAcceptDeletedTag is set, \deleted
                                                // control words are stripped. \deleted0 is removed
                                                // first because removing \deleted first would leave
                                                // a stray 0 behind.
                                                if (!Properties.Settings.Default.rtfAcceptDeletedTag && tmpRTF.Rtf.IndexOf("\\deleted") >= 0)
                                                {
                                                    tmpRTF.Rtf = tmpRTF.Rtf.Replace("\\deleted0", "");
                                                    tmpRTF.Rtf = tmpRTF.Rtf.Replace("\\deleted", "");
                                                }
                                                // The child's RTF goes through getColorTable,
                                                // compareColorTables against _colorTableGlobal, and
                                                // replaceColors before being appended. This matters
                                                // because all child sheets end up in one document
                                                // behind a single header.
                                                ArrayList tmpArray = getColorTable(tmpRTF.Rtf);
                                                rtfSubnodes += replaceColors(
                                                    tmpRTF.Rtf,
                                                    compareColorTables(tmpArray, this._colorTableGlobal));
                                                tmpHasNonEmptyRTF = true;
                                            }
                                        }
                                        // Without readable file content, the child's stored text
                                        // is turned into RTF by assigning it to a fresh
                                        // RichTextBox's Text and reading Rtf back. An empty text
                                        // adds nothing here.
                                        if (subnodeInfo._attributes.ContainsKey(_TracknplanXMLValue))
                                        {
                                            if (!tmpFileExists || !tmpHasNonEmptyRTF)
                                            {
                                                tmpRTF.Dispose();
                                                tmpRTF = new RichTextBox();
                                                tmpRTF.Text = "" + subnodeInfo._attributes[_TracknplanXMLValue];
                                                if (!("".Equals(tmpRTF.Text)))
                                                {
                                                    rtfSubnodes += tmpRTF.Rtf;
                                                    tmpHasNonEmptyRTF = true;
                                                }
                                            }
                                        }
                                        
                                        // Generate RTF tag
                                        //
                                        if (!tmpHasNonEmptyRTF)
                                        {
                                            // A child with neither file content nor stored text
                                            // still contributes a blank line to the combined
                                            // sheet.
                                            rtfSubnodes += _rtfNewline;
                                        }
                                        // RichTextBox is a disposable control, so each temporary
                                        // one is disposed once its RTF has been copied out.
                                        tmpRTF.Dispose();
                                        if (_debug>=4)
                                        {
                                            Console.WriteLine("---> Finished RTF generation for node: \"" + subnode.Text + "\"...");
                                        }
                                    }
                                    nodeCheckOk = true;
                                }
                                catch (FormatException e)
                                {
                                    // The failing child is logged by its tree text and the loop
                                    // continues with the next child.
                                    Console.WriteLine(e.Message);
                                    Console.WriteLine(e.StackTrace);
                                    Console.WriteLine(subnode.Text);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A type-1 node without children shows its own stored text as its sheet.
                        // Without the stored-text key, nodeCheckOk stays false and nothing is
                        // written for it.
                        if ((info != null) && (info._type == 1))
                        {
                            if (info._attributes.ContainsKey(_TracknplanXMLValue))
                            {
                                RichTextBox tmpRTF = new RichTextBox();
                                tmpRTF.Text = "" + info._attributes[_TracknplanXMLValue];
                                if (!("".Equals(tmpRTF.Text)))
                                {
                                    rtfSubnodes += tmpRTF.Rtf;
                                }
                                else
                                {
                                    rtfSubnodes += _rtfNewline;
                                }
                                // An empty stored text is written as a single newline, so the .txt
                                // file is never empty.
                                rtfContentIfNoRTFTag = "" + info._attributes[_TracknplanXMLValue];
                                if ("".Equals(rtfContentIfNoRTFTag))
                                {
                                    rtfContentIfNoRTFTag += Environment.NewLine;
                                }
                                nodeCheckOk = true;
                            }
                        }
                    }
                    // When no type-1 child could be read, the node's attributes and files stay as
                    // they were.
                    if (nodeCheckOk)
                    {
                        // update aggregated values of the parent node; a childless element
                        // keeps its own
                        if (node.Nodes.Count > 0)
                        {
                            //
                            if (info._attributes.ContainsKey(_Max))
                            {
                                // Only attributes the node already has are overwritten, so
                                // aggregation never adds keys. Sums are stored with the culture's
                                // default formatting: children of 1200 and 300.5 give 1500.5 with
                                // the local decimal separator.
                                info._attributes[_Max] = "" + max;
                            }
                            if (info._attributes.ContainsKey(_Engaged))
                            {
                                info._attributes[_Engaged] = "" + engaged;
                            }
                            if (info._attributes.ContainsKey(_Amount))
                            {
                                info._attributes[_Amount] = "" + amount;
                            }
                            if (info._attributes.ContainsKey(_MarketCurrent))
                            {
                                info._attributes[_MarketCurrent] = "" + mCurrent;
                            }
                            if (info._attributes.ContainsKey(_MarketMini))
                            {
                                info._attributes[_MarketMini] = "" + mMini;
                            }
                            if (info._attributes.ContainsKey(_MarketMaxi))
                            {
                                info._attributes[_MarketMaxi] = "" + mMaxi;
                            }
                            if (!limit.Equals(_dateNull))
                            {
                                if (info._attributes.ContainsKey(_Limit))
                                {
                                    // Dates are stored as tick counts. When no child has a date,
                                    // the value is emptied rather than keeping an old one.
                                    info._attributes[_Limit] = "" + limit.Ticks;
                                }
                            }
                            else
                            {
                                if (info._attributes.ContainsKey(_Limit))
                                {
                                    info._attributes[_Limit] = "";
                                }
                            }
                            if (!step.Equals(_dateNull))
                            {
                                if (info._attributes.ContainsKey(_NextStep))
                                {
                                    info._attributes[_NextStep] = "" + step.Ticks;
                                }
                            }
                            else
                            {
                                if (info._attributes.ContainsKey(_NextStep))
                                {
                                    info._attributes[_NextStep] = "";
                                }
                            }
                            if (info._attributes.ContainsKey(_Priority))
                            {
                                // priorityIdx is never below 0, so item 0 is used when no child
                                // priority was found in the list.
                                info._attributes[_Priority] = "" +
                                    comboBoxPriority.Items[priorityIdx];
                            }
                            if (info._attributes.ContainsKey(_CreditCode))
                            {
                                info._attributes[_CreditCode] = "" + creditCode;
                            }
                            if (info._attributes.ContainsKey(_State))
                            {
                                int tmpIdx = stateIdx;
                                // A stateIdx still beyond the list means no child state was
                                // recorded, so the index of the NotApplicable entry is looked up
                                // instead.
                                if (tmpIdx > comboBoxState.Items.Count)
                                {
                                    tmpIdx = comboBoxState.Items.IndexOf(Properties.Settings.Default.NotApplicable);
                                }
                            
                                // A -1 from an unknown child state, or an empty list, yields the
                                // NotApplicable text directly rather than an item.
                                info._attributes[_State] = "" +
                                    ((stateIdx >= 0) && (comboBoxState.Items.Count > 0)
                                        ? comboBoxState.Items[tmpIdx]
                                        : Properties.Settings.Default.NotApplicable);
                            }
                        }
                        
                        if (aggregateRtf ||
                            forceUpdate)
                        {
                            // The sheet is one RTF group: an opening brace, the shared header, the
                            // content, and a closing brace.
                            String fileContent = "{" + _rtfHeader;
                            
                            // Inside this block info is non-null and of type 1, so the stored-text
                            // key alone decides between an RTF sheet and a .txt file.
                            if ((info == null) ||
                                (info._type != 1) ||
                                (!info._attributes.ContainsKey(_TracknplanXMLValue)))
                            {
                                // The node's own heading comes before its children's sheets.
                                fileContent += rtfGenerate(node, levelOffset, report);
                                fileContent += rtfSubnodes + "}";
                                rtfBox.Clear();
                                rtfBox.Rtf = fileContent;
                                
                                // With a null file name the sheet is built into rtfBox but not
                                // saved.
                                string fileName = getRtfFilename(node, tmpDirReport);
                                if (fileName != null)
                                {
                                    try
                                    {
                                        rtfBox.SaveFile(fileName);
                                    }
                                    catch (DirectoryNotFoundException)
                                    {
                                        // DirectoryNotFoundException derives from IOException, so
                                        // it is caught before the general IOException handler. The
                                        // path is shown with spaced separators: C:\a\b becomes C:
                                        // \ a \ b.
                                        fileError(Properties.Settings.Default.error5,
                                            fileName.Replace(@"\\", @"\").Replace(@"\", " \\ "));
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        fileError(Properties.Settings.Default.error6,
                                            fileName.Replace(@"\\", @"\").Replace(@"\", " \\ "));
                                    }
                                    catch (NotSupportedException)
                                    {
                                        fileError(Properties.Settings.Default.error7,
                                            fileName.Replace(@"\\", @"\").Replace(@"\", " \\ "));
                                    }
                                    catch (IOException e)
                                    {
                                        // Any other I/O failure is shown in a message box with a
                                        // hint that the file may be open elsewhere, and the update
                                        // carries on.
                                        string tmpStr = e.Message + "\nThe file: \"" + fileName + "\" is probably used, please close it.\n";
                                        MessageBox.Show(
                                            tmpStr,
                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                fileContent = null;
                            }
                            else
                            {
                                // For a node with stored text, the combined RTF stays in rtfBox
                                // for the return value. The file written is plain text holding
                                // only the node's own text.
                                fileContent = fileContent + rtfSubnodes + "}";
                                rtfBox.Clear();
                                rtfBox.Rtf = fileContent;
                                
                                string txtFileName = getTxtFilename(node, tmpDirReport);
                                if (txtFileName != null)
                                {
                                    try
                                    {
                                        using (
                                            StreamWriter streamWriter =
                                                new StreamWriter(txtFileName))
                                        {
                                            // The StreamWriter replaces any existing file and is
                                            // closed by the using block even if Write throws.
                                            streamWriter.Write(rtfContentIfNoRTFTag);
                                        }
                                    }
                                    catch (DirectoryNotFoundException)
                                    {
                                        fileError(Properties.Settings.Default.error5,
                                            txtFileName.Replace(@"\\", @"\").Replace(@"\", " \\ "));
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        fileError(Properties.Settings.Default.error6,
                                            txtFileName.Replace(@"\\", @"\").Replace(@"\", " \\ "));
                                    }
                                    catch (NotSupportedException)
                                    {
                                        fileError(Properties.Settings.Default.error7,
                                            txtFileName.Replace(@"\\", @"\").Replace(@"\", " \\ "));
                                    }
                                    catch (IOException e)
                                    {
                                        string tmpStr = e.Message + "\nThe file: \"" + txtFileName + "\" is probably used, please close it.\n";
                                        MessageBox.Show(
                                            tmpStr,
                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                fileContent = null;
                            }
                        }
                    }
                }

                
                // update icon
                //
                if (updateIcon)
                {
                    // The icon refresh runs whether or not the node was rebuilt, as long as update
                    // got past the early exits.
                    updateNodeIcon(node);
                }

                
                // check attached files
                //
                if (info != null)
                {
                    // Attachment names are resolved under getDir(node) followed by the node text.
                    // Each path is only checked and logged; nothing is changed.
                    ArrayList attachments = (ArrayList)info._attributes[_Attachments];
                    if ((attachments != null) && (attachments.Count > 0))
                    {
                        foreach (String att in attachments)
                        {
                            String fileName = this.getDir(node) + "\\" + node.Text + "\\" + att;
                            checkAttachedFile(fileName);
                        }
                    }
                }


                // obviously, we updated this
                //
                if (info != null)
                {
                    // Marks the node clean so that the next unforced call returns early. This
                    // happens even when nodeCheckOk was false or a save failed.
                    info._change = false;
                }

                if (_debug >= 3)
                {
                    Console.WriteLine("--> Update of " + node.Text + " completed.");
                }

                // The return value is whatever RTF rtfBox holds. When nothing was assigned to it,
                // as for a non-type-1 node, that is the RTF of an empty box rather than an empty
                // string.
                rtf = rtfBox.Rtf;
                // Associate property Sheet
                if (node.IsSelected)
                {
                    // The save worker updates too; the panel is filled on the UI thread.
                    Invoke(new MethodInvoker(updateRightPanel));
                }
            }
            return rtf;
        }
        

        public static string replaceLinksInRTF(string rtf)
        {
            rtf = replaceLinksInRTF(rtf, "http://");
            rtf = replaceLinksInRTF(rtf, "mailto:");
            return rtf;
        }

        public static string replaceLinksInRTF(string rtf, string lnkType)
        {
            int istart = 0;
            int i;
            int j;
            while (foundLinkInRtf(rtf, lnkType, istart, out istart, out j))
            {
                i = istart;
                string tmpStr = rtf.Substring(0, i);
                string linkStr = rtf.Substring(i, j - i);
                tmpStr +=
                    _rtfLink.Replace("LnkType", lnkType).Replace("Link", linkStr).Replace("LnkName", "");
                // The next search starts after the inserted markup. The template may contain the
                // link text again, so searching from the old position could find the same link
                // over and over.
                istart = tmpStr.Length;
                tmpStr += rtf.Substring(j);
                rtf = tmpStr;
            }
            // A collection is forced after the loop, which built a new copy of the whole string
            // for each link.
            GC.Collect();
            return rtf;
        }

        /// <summary>
        /// Looks for lnkType at or after istart; i receives the start of the link and j the index
        /// just past its text.
        /// </summary>
        public static bool foundLinkInRtf(
            string rtf,
            string lnkType,
            int istart,
            out int i,
            out int j)
        {
            i = rtf.IndexOf(lnkType, istart);
            j = 0;
            if (i >= 0)
            {
                // A link ends at the first space or at the first backslash that starts an RTF
                // control word, whichever comes first.
                j = rtf.IndexOf(" ", i);
                int k = rtf.IndexOf("\\", i);
                if (j < 0 || (k >= 0 && k < j))
                {
                    j = k;
                }
                if (j < 0)
                {
                    j = rtf.IndexOf("\\t", i);
                }
                if (j < 0)
                {
                    j = rtf.IndexOf("\\r", i);
                }
                if (j < 0)
                {
                    j = rtf.IndexOf("\\n", i);
                }
            }
            // True only when both a start and an end were found. A link followed by neither a
            // space nor a backslash leaves j at -1 and ends the caller's loop.
            return i >= 0 && i < rtf.Length && j >= 0 && j < rtf.Length;
        }

        // ===================================
        //   FILE HANDLING
        // ===================================
        //
        public static bool checkAttachedFile(string absoluteFilename)
        {
            // Returns true only when the file exists. A missing file is logged at debug level 1
            // and an existing one at level 4. An exception such as FileInfo rejecting an invalid
            // path is logged and gives false.
            bool result = false;
            try
            {
                FileInfo f = new FileInfo(absoluteFilename);
                if (!f.Exists)
                {
                    if (_debug >= 1)
                    {
                        Console.WriteLine("> ATTACHMENT BROKEN " + absoluteFilename);
                    }
                }
                else
                {
                    if (_debug >= 4)
                    {
                        Console.WriteLine("---> Attachment " + absoluteFilename);
                    }
                    result = true;
                }
            }
            catch (Exception exce)
            {
                Console.WriteLine("ERROR WHILE TRYING TO CHECK FILE : \"" + absoluteFilename + "\"");
                Console.WriteLine(exce.Message);
                if (_debug >= 1)
                {
                    Console.WriteLine(exce.StackTrace);
                }
            }
            return result;
        }

        /// <summary>
        /// Counts the type-1 roots among the first startIndex roots; for a root's 1-based position
        /// this gives its number among type-1 roots. Roots [type-1, other, type-1] with startIndex
        /// 3 give 2. startIndex must not exceed the number of roots, since each index is read
        /// directly.
        /// </summary>
        public int searchIndex(TreeView treeView, int startIndex)
        {
            int c = 0;
            for (int i = 0; i < startIndex; i++)
            {
                TreeNode n = treeView.Nodes[i];
                if (n != null)
                {
                    AdditionalInfo a = (AdditionalInfo)n.Tag;
                    if (a != null && a._type == 1)
                    {
                        c++;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Same count over a node's children. update passes a child's 1-based position here to
        /// number that child's heading.
        /// </summary>
        public int searchIndex(TreeNode treeNode, int startIndex)
        {
            int c = 0;
            for (int i = 0; i < startIndex; i++)
            {
                TreeNode n = treeNode.Nodes[i];
                if (n != null)
                {
                    AdditionalInfo a = (AdditionalInfo)n.Tag;
                    if (a != null && a._type == 1)
                    {
                        c++;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Takes the node's 1-based position among its siblings, or among the roots when it has no
        /// parent, and turns it with searchIndex into its number among type-1 siblings. For a
        /// type-1 node that is the third child after one type-1 and one other sibling, nodeIdx is 3
        /// and idx is 2.
        /// </summary>
        public string rtfGenerate(TreeNode node, int levelOffset, bool report)
        {
            int nodeIdx = 1;
            int idx = 1;
            TreeNode pn = node.Parent;
            if (pn == null)
            {
                nodeIdx = treeView1.Nodes.IndexOf(node) + 1;
                idx = searchIndex(treeView1, nodeIdx);
            }
            else
            {
                nodeIdx = pn.Nodes.IndexOf(node) + 1;
                idx = searchIndex(pn, nodeIdx);
            }
            return rtfGenerate(node, idx, levelOffset, report);
        }
        

        // ===================================
        //   WRITE RTF
        // ===================================
        //
        public string rtfGenerate(
            TreeNode n,
            int idx,
            int levelOffset,
            bool report)
        {
            // A null node, or one without AdditionalInfo, produces no heading. Otherwise the
            // attributes are read and handed to the overload that writes the heading, numbered
            // with idx.
            if (n == null)
            {
                return "";
            }

            AdditionalInfo a = (AdditionalInfo)n.Tag;
            
            if (a == null)
            {
                return "";
            }

            // Missing attributes become empty strings through the concatenation with "".
            String nodeName = "" + a._attributes[_Name];

            String nodeState = "" + a._attributes[_State];

            String nodePriority = "" + a._attributes[_Priority];

            // Dates are shown as long date strings in the current culture, or left empty when
            // getDateFromStr gives _dateNull.
            DateTime limitDate = getDateFromStr(a, _Limit);
            String limit = "";
            if (!limitDate.Equals(_dateNull))
            {
                limit = limitDate.ToLongDateString();
            }

            DateTime stepDate = getDateFromStr(a, _NextStep);
            String step = "";
            if (!stepDate.Equals(_dateNull))
            {
                step = stepDate.ToLongDateString();
            }

            String responsible = "" + a._attributes[_Responsible];
            String creditCode = "" + a._attributes[_CreditCode];
            String amount = "" + a._attributes[_Amount];
            String engaged = "" + a._attributes[_Engaged];
            String max = "" + a._attributes[_Max];
            String juridicStruc = "" + a._attributes[_Enterprise];
            String marketCurrent = "" + a._attributes[_MarketCurrent];
            String marketMini = "" + a._attributes[_MarketMini];
            String marketMaxi = "" + a._attributes[_MarketMaxi];
            
            // Amounts are passed as stored, without the space removal and zero default that update
            // applies when summing.
            return rtfGenerate(n, idx,
                nodeName,
                nodeState, nodePriority, limit, step,
                responsible, creditCode, amount, engaged, max,
                juridicStruc, marketCurrent, marketMini, marketMaxi,
                levelOffset, report);
        }
    }
}
