/// <summary>
/// Parses a token stream of an XML-like document with two-token lookahead, building an abstract
/// syntax tree through the base parser's AST factory while also growing a
/// System.Windows.Forms.TreeNode hierarchy under a node the caller supplies. xml_file reads
/// optional header blocks and then calls xml_content, which loops over elements through xml_expr.
/// For each element, xml_tag supplies the name, xml_nested_attr and xml_attr_value the attributes,
/// and xml_value the text, which it stores in the AdditionalInfo held in a node's Tag. Every rule
/// clears and then sets the shared returnAST field, so each caller reads it straight after the
/// sub-call, before the next call overwrites it. A recognition error is reported and recovered
/// inside the rule that hit it, so parsing goes on, and rules that return a TreeNode may then
/// return null.
/// </summary>
public class TracknplanParser : antlr.LLkParser       {
    /// <summary>
    /// Each value here is also the index of the same token's entry in tokenNames_, and 19, the
    /// largest, is the limit given to the AST factory.
    /// </summary>
    public const int EOF = 1;
    public const int NULL_TREE_LOOKAHEAD = 3;
    public const int HEADER_START = 4;
    public const int HEADER_END = 5;
    public const int GREATER = 6;
    public const int LESS = 7;
    public const int SLASH = 8;
    public const int EQUALS = 9;
	public const int NUM_INT = 10;
	public const int SINGLE_QUOTED = 11;
	public const int DOUBLE_QUOTED = 12;
	public const int NUM_HEX = 13;
	public const int WORD = 14;
	public const int SEPARATOR = 15;
	public const int VALUE = 16;
	public const int WS = 17;
	public const int SL_COMMENT = 18;
	public const int ML_COMMENT = 19;

    /// <summary>
    /// When true, every rule writes an entry line to the console with the lookahead token's text,
    /// its name and its line:column, and writes an exit line when it finishes.
    /// </summary>
    public bool _debugNodeIOs; //< true if debugging info must be available

    /// <summary>
    /// Runs from each constructor that takes a lookahead depth or shared state; it installs the
    /// name table and makes sure an AST factory exists before any rule builds nodes.
    /// </summary>
    protected void initialize()
    {
        tokenNames = tokenNames_;
        initializeFactory();
    }

protected TracknplanParser(antlr.TokenBuffer tokenBuf, int k) : base(tokenBuf, k)
{
    initialize();
}

    /// <summary>
    /// The public constructors fix the lookahead depth at 2, which the rules need because
    /// xml_content and xml_tag test LA(2) to choose an alternative.
    /// </summary>
    public TracknplanParser(antlr.TokenBuffer tokenBuf) : this(tokenBuf, 2)
    {
    }

protected TracknplanParser(antlr.TokenStream lexer, int k) : base(lexer, k)
{
    initialize();
}

    public TracknplanParser(antlr.TokenStream lexer) : this(lexer, 2)
    {
    }
    
/// <summary>
/// Uses the same depth of 2 for a parser reading from an existing shared input state.
/// </summary>
public TracknplanParser(antlr.ParserSharedInputState state) : base(state, 2)
{
    initialize();
}

	/// <summary>
	/// Entry rule: consumes zero or more blocks of the form HEADER_START tag attributes HEADER_END,
	/// then the document content under node, then EOF. The resulting AST is left in returnAST
	/// rather than returned.
	/// </summary>
	public void xml_file(System.Windows.Forms.TreeNode node) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_file_AST = null;
		
		// Captured before anything is consumed, so the debug lines name the token the rule started
		// at; the text is built even when debugging is off.
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_file " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
				// Loops once per header block; any token other than HEADER_START ends the headers.
				for (;;) {
					
					if (!((LA(1) == HEADER_START)))
					{
						break;
						
					}
					antlr.collections.AST tmp2_AST = null;
					tmp2_AST = astFactory.create(LT(1));
					astFactory.addASTChild(ref currentAST, tmp2_AST);
					match(HEADER_START);
					// The header tag is built with a null parent, so it never enters the TreeNode
					// tree; 6 is the node type it is given.
					xml_tag(null, 6);
					astFactory.addASTChild(ref currentAST, returnAST);
					{    // ( ... )*
						for (;;) {
							if ((LA(1) == WORD))
							{
								// Header attributes are parsed with a null node, so their name and
								// value nodes get no parent in the tree.
								xml_nested_attr(null);
								astFactory.addASTChild(ref currentAST, returnAST);
							}
							else
							{						
								break;
								
							}
							
						}
					}    // ( ... )*
					antlr.collections.AST tmp3_AST = null;
					tmp3_AST = astFactory.create(LT(1));
					astFactory.addASTChild(ref currentAST, tmp3_AST);
					match(HEADER_END);
				}
			}    // ( ... )*
			// Top-level elements are attached under the caller's node.
			xml_content(node);
			astFactory.addASTChild(ref currentAST, returnAST);
			antlr.collections.AST tmp4_AST = null;
			tmp4_AST = astFactory.create(LT(1));
			astFactory.addASTChild(ref currentAST, tmp4_AST);
			// The whole input must be consumed; any trailing token raises a recognition error,
			// which is reported below.
			match(EOF);
			if (_debugNodeIOs) {
				System.Console.Out.WriteLine("<- xml_file " + thisLTText);
			}
			xml_file_AST = currentAST.root;;
		}
		catch (antlr.RecognitionException ex) {
			// Reports the error, then skips tokens until one in tokenSet_0_; xml_file_AST is still
			// null at that point, so returnAST ends up null.
			reportError(ex);
			recover(ex,tokenSet_0_);
		}
		returnAST = xml_file_AST;
	}
	
	/// <summary>
	/// Reads an optional prefix and separator, then the tag name WORD, and returns a TreeNode
	/// labelled with the name, added to node when node is not null. type is the node type stored on
	/// the new node, except that a tag whose text equals Tracknplan._Attachments always gets type
	/// 3. Returns null if an error occurs before the name is matched.
	/// </summary>
	public System.Windows.Forms.TreeNode  xml_tag(System.Windows.Forms.TreeNode node, int type) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		System.Windows.Forms.TreeNode tn;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_tag_AST = null;
		antlr.IToken  a = null;
		antlr.collections.AST a_AST = null;
		antlr.IToken  x = null;
		antlr.collections.AST x_AST = null;
		
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		string prefix = null;
		tn = null;
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_tag " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
				// Two-token lookahead picks the alternative: WORD followed by SEPARATOR takes the
				// prefixed form, WORD followed by a token in tokenSet_1_ takes the plain form, and
				// anything else raises NoViableAltException. In the prefixed form the separator
				// becomes the AST root, with the prefix as its child.
				if ((LA(1) == WORD) && (LA(2) == SEPARATOR) && (LA(2) == SEPARATOR)) {
					a = LT(1);
					a_AST = astFactory.create(a);
					astFactory.addASTChild(ref currentAST, a_AST);
					match(WORD);
					antlr.collections.AST tmp5_AST = null;
					tmp5_AST = astFactory.create(LT(1));
					astFactory.makeASTRoot(ref currentAST, tmp5_AST);
					match(SEPARATOR);
					// Kept so the prefix can be added as a child once the name's TreeNode exists.
					prefix = a.getText();
				}
				else if ((LA(1) == WORD) && (tokenSet_1_.member(LA(2)))) {
				}
				else {
					throw new antlr.NoViableAltException(LT(1), getFilename());
				}
				
				// The tag name is always the next WORD, whichever form matched.
				x = LT(1);
				x_AST = astFactory.create(x);
				astFactory.addASTChild(ref currentAST, x_AST);
				match(WORD);
				
							var tagText = x.getText();
							tn = new System.Windows.Forms.TreeNode(tagText);
							if (tracknplan.Tracknplan._Attachments.Equals(tagText))
							tracknplan.Tracknplan.AdditionalInfo.setNodeType(tn, 3); 
							else
							tracknplan.Tracknplan.AdditionalInfo.setNodeType(tn, type);
							// The node is attached to its parent before the prefix child is added
							// below it.
							if (node != null) node.Nodes.Add(tn);
						
				
						// Example: prefix p, SEPARATOR, then name t produce node t with one child
						// p of node type 2.
						if (prefix != null) { 
							System.Windows.Forms.TreeNode ntn = new System.Windows.Forms.TreeNode(prefix);
							tracknplan.Tracknplan.AdditionalInfo.setNodeType(ntn, 2);
							tn.Nodes.Add(ntn); 
						}
					
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("<- xml_tag " + thisLTText);
				}
				xml_tag_AST = currentAST.root;;
			}
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_1_);
		}
		returnAST = xml_tag_AST;
		return tn;
	}
	
	/// <summary>
	/// Parses name EQUALS value. The name node goes under node only when the ShowAttributes setting
	/// is on, and the value node always goes under the name node. The texts of both are also handed
	/// to setTagAttributeToAnExistingNode for node.
	/// </summary>
	public void xml_nested_attr(System.Windows.Forms.TreeNode node) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_nested_attr_AST = null;
		antlr.IToken  y = null;
		
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_nested_attr " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
		        // With ShowAttributes off, the name node is built with no parent; its text is
		        // still read below, but it is not among node's children.
		        System.Windows.Forms.TreeNode tn1 = xml_tag(tracknplan.Properties.Settings.Default.ShowAttributes ? node:null , 3);
				astFactory.addASTChild(ref currentAST, returnAST);
				y = LT(1);
				antlr.collections.AST y_AST = null;
				y_AST = astFactory.create(y);
				// EQUALS becomes the AST root, with the name and the value as its children.
				astFactory.makeASTRoot(ref currentAST, y_AST);
				match(EQUALS);
				System.Windows.Forms.TreeNode tn2 = xml_attr_value(tn1);
				astFactory.addASTChild(ref currentAST, returnAST);
		        // A recognition error in the nested rules is reported and recovered inside those
		        // rules, so either node may be null here; the attribute is then not stored.
		        if (tn1 != null && tn2 != null)
		        tracknplan.Tracknplan.setTagAttributeToAnExistingNode(node, tn1.Text, tn2.Text);
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("<- xml_nested_attr " + thisLTText);
				}
				xml_nested_attr_AST = currentAST.root;;
			}
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_2_);
		}
		returnAST = xml_nested_attr_AST;
	}
	
	/// <summary>
	/// Parses zero or more sibling elements under node. Each element is followed by either GREATER
	/// or VALUE.
	/// </summary>
	public void xml_content(System.Windows.Forms.TreeNode node) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_content_AST = null;
		
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_content " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
				for (;;) {
					// Two tokens are needed to tell an opening tag (LESS WORD) from a closing tag
					// (LESS SLASH); a closing tag ends the loop and is consumed by the enclosing
					// xml_expr. Example: in <a><b/></a>, after b the next two tokens are LESS
					// SLASH, so the loop ends and xml_expr for a matches the closing tag.
					if (!((LA(1) == LESS) && (LA(2) == WORD)))
					{
						break;
					}
					xml_expr(node);
					astFactory.addASTChild(ref currentAST, returnAST);
					// xml_expr stops before the element's final GREATER, so that token is consumed
					// here: for <b/>, xml_expr matches LESS b SLASH and this case matches GREATER.
					switch ( LA(1)) {
					case GREATER:
					{
						antlr.collections.AST tmp7_AST = null;
						tmp7_AST = astFactory.create(LT(1));
						astFactory.addASTChild(ref currentAST, tmp7_AST);
						match(GREATER);
						break;
					}
					// A VALUE that follows an element is stored on node, the enclosing element,
					// rather than on the element just read.
					case VALUE:
					{
						xml_value(node);
						astFactory.addASTChild(ref currentAST, returnAST);
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
					
					}
				}
			}    // ( ... )*
			if (_debugNodeIOs) {
				System.Console.Out.WriteLine("<- xml_content " + thisLTText);
			}
			xml_content_AST = currentAST.root;;
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_3_);
		}
		returnAST = xml_content_AST;
	}
	
	/// <summary>
	/// Parses one element from LESS up to, but not including, its final GREATER: the tag with its
	/// attributes, then either SLASH for an empty element or a body followed by a closing tag. The
	/// element's TreeNode is attached under node with node type 1 and becomes the parent of its
	/// attributes, its value and its child elements.
	/// </summary>
	public void xml_expr(System.Windows.Forms.TreeNode node) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_expr_AST = null;
		
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_expr " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
				antlr.collections.AST tmp8_AST = null;
				tmp8_AST = astFactory.create(LT(1));
				// LESS becomes the AST root of the element.
				astFactory.makeASTRoot(ref currentAST, tmp8_AST);
				match(LESS);
		        System.Windows.Forms.TreeNode tn = xml_tag(node, 1);
				astFactory.addASTChild(ref currentAST, returnAST);
				{    // ( ... )*
					for (;;) {
						if ((LA(1) == WORD))
						{
							xml_nested_attr(tn);
							astFactory.addASTChild(ref currentAST, returnAST);
						}
						else
						{						
							break;
							
						}
						
					}
				}    // ( ... )*
				// SLASH marks an empty element with no body; GREATER or VALUE starts a body that
				// must end with LESS SLASH tag.
				switch ( LA(1)) {
				case SLASH:
				{
					antlr.collections.AST tmp9_AST = null;
					tmp9_AST = astFactory.create(LT(1));
					astFactory.addASTChild(ref currentAST, tmp9_AST);
					match(SLASH);
					break;
				}
				case GREATER:
				case VALUE:
				{
					{
						// After GREATER the body is child content; a VALUE is instead the
						// element's own text, which is read first and then followed by child
						// content.
						switch ( LA(1)) {
						case GREATER:
						{
							antlr.collections.AST tmp10_AST = null;
							tmp10_AST = astFactory.create(LT(1));
							astFactory.addASTChild(ref currentAST, tmp10_AST);
							match(GREATER);
							xml_content(tn);
							astFactory.addASTChild(ref currentAST, returnAST);
							break;
						}
						case VALUE:
						{
							xml_value(tn);
							astFactory.addASTChild(ref currentAST, returnAST);
					            // An attachments element is taken back out of node when
					            // ShowAttributes is off. Its value lines were already recorded by
					            // xml_value in node's AdditionalInfo when that info has _type 1,
					            // so the data is kept although the element is no longer node's
					            // child.
					            if ((node != null) && true != tracknplan.Properties.Settings.Default.ShowAttributes  && tracknplan.Tracknplan._Attachments.Equals(tn.Text))
					            {
					              node.Nodes.Remove(tn);
					            }
					
							xml_content(tn);
							astFactory.addASTChild(ref currentAST, returnAST);
							break;
						}
						default:
						{
							throw new antlr.NoViableAltException(LT(1), getFilename());
						}
						 }
					}
					antlr.collections.AST tmp11_AST = null;
					tmp11_AST = astFactory.create(LT(1));
					astFactory.addASTChild(ref currentAST, tmp11_AST);
					match(LESS);
					antlr.collections.AST tmp12_AST = null;
					tmp12_AST = astFactory.create(LT(1));
					astFactory.addASTChild(ref currentAST, tmp12_AST);
					match(SLASH);
					// The closing tag's name is built with a null parent and type 0, so it adds
					// nothing to the TreeNode tree.
					xml_tag(null, 0);
					astFactory.addASTChild(ref currentAST, returnAST);
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(LT(1), getFilename());
				}
				 }
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("<- xml_expr " + thisLTText);
				}
				xml_expr_AST = currentAST.root;;
			}
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_4_);
		}
		returnAST = xml_expr_AST;
	}
	
	/// <summary>
	/// Reads one VALUE token and stores its trimmed text under node. For an attachments node each
	/// line becomes a child node; otherwise the text is saved in node's AdditionalInfo. Returns the
	/// last line node, or null in the plain-text case.
	/// </summary>
	public System.Windows.Forms.TreeNode  xml_value(System.Windows.Forms.TreeNode node) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		System.Windows.Forms.TreeNode tn;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_value_AST = null;
		antlr.IToken  v = null;
		antlr.collections.AST v_AST = null;
		
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		tn = null;
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_value " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
				v = LT(1);
				v_AST = astFactory.create(v);
				astFactory.addASTChild(ref currentAST, v_AST);
				match(VALUE);
				
						// Trimming first means leading and trailing whitespace, including
						// newlines, never becomes part of a stored value.
						var text = v.getText().Trim();
			            if (node != null && tracknplan.Tracknplan._Attachments.Equals(node.Text))
			            {
			                text.Replace("\r\n","\n");
			                // Example: "x.txt\n y.txt" gives two children, x.txt and y.txt, each
			                // trimmed. An empty value still gives one child with empty text,
			                // because splitting an empty string yields one element.
			                string[] lines = text.Split('\n');
			                foreach(string line in lines)
			                {
								tn = new System.Windows.Forms.TreeNode(line.Trim());
								if (node != null)
							    {
							        node.Nodes.Add(tn);
							        System.Windows.Forms.TreeNode pnode = node.Parent;
							        if (pnode != null)
							        {
							          // The lines are also collected in the AdditionalInfo of the
							          // attachments node's parent, which is created with _type 1
							          // when the parent's Tag is empty; the cast requires that Tag
							          // to hold an AdditionalInfo or null.
							          tracknplan.Tracknplan.AdditionalInfo ai = (tracknplan.Tracknplan.AdditionalInfo)pnode.Tag;
							          if (ai == null)
							          {
							            ai = new tracknplan.Tracknplan.AdditionalInfo();
							            pnode.Tag = ai;
							            ai._type = 1;
							          }
							
							          // Only an AdditionalInfo of _type 1 receives the list; with
							          // any other type the line nodes are kept but nothing is
							          // recorded.
							          if (ai._type == 1)
							          {
							            var attachments = (System.Collections.ArrayList) ai._attributes[tracknplan.Tracknplan._Attachments];
							            if (attachments == null)
							            {
							              attachments = new System.Collections.ArrayList();
							              ai._attributes[tracknplan.Tracknplan._Attachments] = attachments;
							            }
							            // The list is created on first use and then appended to,
							            // so several attachments values under one parent build up
							            // in one list, duplicates included.
							            attachments.Add(tn.Text);
							          }
							        }								
							    }
							    // Each line node gets node type 5 after it has been attached.
							    tracknplan.Tracknplan.AdditionalInfo.setNodeType(tn, 5);
						    }
			            }
			            else
			            {
			            // Plain text is assigned under _TracknplanXMLValue rather than appended,
			            // so a later value for the same node replaces an earlier one. When node is
			            // null the text is dropped.
			            if (text.Length > 0) 
			            {
			              if (node != null)
			              {
			                tracknplan.Tracknplan.AdditionalInfo ai = (tracknplan.Tracknplan.AdditionalInfo)node.Tag;
			                if (ai == null)
			                {
			                  ai = new tracknplan.Tracknplan.AdditionalInfo();
			                  node.Tag = ai;
			                  ai._type = 1;
			                }
			                ai._attributes[tracknplan.Tracknplan._TracknplanXMLValue] = text;
			              }
			            }
			            }
					
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("<- xml_value " + thisLTText);
				}
				xml_value_AST = currentAST.root;;
			}
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_3_);
		}
		returnAST = xml_value_AST;
		return tn;
	}

	/// <summary>
	/// Accepts one literal of four kinds (integer, single-quoted, double-quoted or hex) and returns
	/// it as a TreeNode of node type 4, attached under node when node is not null. Returns null
	/// when no literal kind matches.
	/// </summary>
	public System.Windows.Forms.TreeNode  xml_attr_value(System.Windows.Forms.TreeNode node) //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		System.Windows.Forms.TreeNode tn;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST xml_attr_value_AST = null;
		antlr.IToken  n = null;
		antlr.collections.AST n_AST = null;
		antlr.IToken  d = null;
		antlr.collections.AST d_AST = null;
		antlr.IToken  s = null;
		antlr.collections.AST s_AST = null;
		antlr.IToken  h = null;
		antlr.collections.AST h_AST = null;
		
		antlr.IToken thisLTToken = LT(1);
		string thisLTText = "\"" + thisLTToken.getText() + "\"";
		
		string r = null;
		tn = null;
		
		try {      // for error handling
			{
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("-> xml_attr_value " + thisLTText + " " + tokenNames_[LA(1)] + " " + thisLTToken.getLine() + ":" + thisLTToken.getColumn());
				}
				switch ( LA(1)) {
				case NUM_INT:
				{
					n = LT(1);
					n_AST = astFactory.create(n);
					astFactory.addASTChild(ref currentAST, n_AST);
					match(NUM_INT);
					r = n.getText();
					break;
				}
				case SINGLE_QUOTED:
				{
					d = LT(1);
					d_AST = astFactory.create(d);
					astFactory.addASTChild(ref currentAST, d_AST);
					match(SINGLE_QUOTED);
					r = d.getText();
					break;
				}
				case DOUBLE_QUOTED:
				{
					s = LT(1);
					s_AST = astFactory.create(s);
					astFactory.addASTChild(ref currentAST, s_AST);
					match(DOUBLE_QUOTED);
					r = s.getText();
					break;
				}
				case NUM_HEX:
				{
					h = LT(1);
					h_AST = astFactory.create(h);
					astFactory.addASTChild(ref currentAST, h_AST);
					match(NUM_HEX);
					r = h.getText();
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(LT(1), getFilename());
				}
				 }
				// Every double quote is removed wherever it appears, while single quotes are kept:
				// "5" becomes 5, but '5' stays '5'.
				tn = new System.Windows.Forms.TreeNode(r.Replace("\"",""));
							tracknplan.Tracknplan.AdditionalInfo.setNodeType(tn, 4);
							if (node != null) node.Nodes.Add(tn);
						
				if (_debugNodeIOs) {
					System.Console.Out.WriteLine("<- xml_attr_value " + thisLTText);
				}
				xml_attr_value_AST = currentAST.root;;
			}
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_2_);
		}
		returnAST = xml_attr_value_AST;
		return tn;
	}
	
	
	/// <summary>
	/// Reuses an AST factory already set on the parser and creates one only when none exists; the
	/// factory's limit is set in both cases.
	/// </summary>
	private void initializeFactory()
	{
		if (astFactory == null)
		{
			astFactory = new antlr.ASTFactory();
		}
		initializeASTFactory( astFactory );
	}
	static public void  initializeASTFactory( antlr.ASTFactory factory )
	{
		// 19 is ML_COMMENT, the highest token type defined above.
		factory.setMaxNodeType(19);
	}
	/// <summary>
	/// Indexed by token type, so tokenNames_[WORD] is the entry for WORD; entries 0 and 2 stand for
	/// no token. Each name carries its own double quotes, and these show up in the debug output.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		@"""<0>""",
		@"""EOF""",
		@"""<2>""",
		@"""NULL_TREE_LOOKAHEAD""",
		@"""HEADER_START""",
		@"""HEADER_END""",
		@"""GREATER""",
		@"""LESS""",
		@"""SLASH""",
		@"""EQUALS""",
		@"""NUM_INT""",
		@"""SINGLE_QUOTED""",
		@"""DOUBLE_QUOTED""",
		@"""NUM_HEX""",
		@"""WORD""",
		@"""SEPARATOR""",
		@"""VALUE""",
		@"""WS""",
		@"""SL_COMMENT""",
		@"""ML_COMMENT"""	};
	
	/// <summary>
	/// Each token set is a bitset over token types. A rule passes one to recover as the set of
	/// tokens to skip ahead to after an error; xml_tag also uses tokenSet_1_ as lookahead.
	/// </summary>
	private static long[] mk_tokenSet_0_()
	{
		long[] data = { 2L, 0L};
		return data;
	}
	/// <summary>
	/// tokenSet_0_ is used by xml_file; tokenSet_3_ is shared by xml_content and xml_value, and
	/// tokenSet_2_ by xml_nested_attr and xml_attr_value.
	/// </summary>
	public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
	private static long[] mk_tokenSet_1_()
	{
		long[] data = { 82784L, 0L};
		return data;
	}
	public static readonly antlr.collections.impl.BitSet tokenSet_1_ = new antlr.collections.impl.BitSet(mk_tokenSet_1_());
	private static long[] mk_tokenSet_2_()
	{
		long[] data = { 82272L, 0L};
		return data;
	}
	public static readonly antlr.collections.impl.BitSet tokenSet_2_ = new antlr.collections.impl.BitSet(mk_tokenSet_2_());
	private static long[] mk_tokenSet_3_()
	{
		long[] data = { 130L, 0L};
		return data;
	}
	public static readonly antlr.collections.impl.BitSet tokenSet_3_ = new antlr.collections.impl.BitSet(mk_tokenSet_3_());
	private static long[] mk_tokenSet_4_()
	{
		long[] data = { 65600L, 0L};
		return data;
	}
	public static readonly antlr.collections.impl.BitSet tokenSet_4_ = new antlr.collections.impl.BitSet(mk_tokenSet_4_());
	
}
