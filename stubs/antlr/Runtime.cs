// Replacement for the ANTLR 2 C# runtime (no package registry serves it): only the members
// that TracknplanParser and TracknplanLexer call, written from those callers. It does the
// real work of an LL(k) parser base: a token buffer with k tokens of lookahead, match,
// error reporting and recovery, and an AST factory that builds child/sibling trees.
using System;
using System.Collections.Generic;

namespace antlr
{
    public interface IToken
    {
        int Type { get; set; }
        string getText();
        int getLine();
        int getColumn();
    }

    public class CommonToken : IToken
    {
        private readonly string _text;
        private readonly int _line;
        private readonly int _column;

        public CommonToken(int type, string text, int line, int column)
        {
            Type = type;
            _text = text;
            _line = line;
            _column = column;
        }

        public int Type { get; set; }
        public string getText() { return _text; }
        public int getLine() { return _line; }
        public int getColumn() { return _column; }
        public override string ToString() { return "[\"" + _text + "\",<" + Type + ">,line=" + _line + ",col=" + _column + "]"; }
    }

    /// <summary>What a lexer implements: hands out the next token, EOF (type 1) at the end.</summary>
    public interface TokenStream
    {
        IToken nextToken();
    }

    public class ANTLRException : Exception
    {
        public ANTLRException(string message) : base(message) { }
    }

    /// <summary>Thrown by a lexer that meets a character it cannot read.</summary>
    public class TokenStreamException : ANTLRException
    {
        public TokenStreamException(string message) : base(message) { }
    }

    public class RecognitionException : ANTLRException
    {
        public string fileName;
        public int line;
        public int column;

        public RecognitionException(string message, string fileName, int line, int column) : base(message)
        {
            this.fileName = fileName;
            this.line = line;
            this.column = column;
        }

        public override string ToString()
        {
            return (fileName ?? "") + ":" + line + ":" + column + ": " + Message;
        }
    }

    public class NoViableAltException : RecognitionException
    {
        public IToken token;

        public NoViableAltException(IToken t, string fileName)
            : base("unexpected token: " + t.getText(), fileName, t.getLine(), t.getColumn())
        {
            token = t;
        }
    }

    public class MismatchedTokenException : RecognitionException
    {
        public IToken token;
        public int expecting;

        public MismatchedTokenException(string[] tokenNames, IToken t, int expecting, string fileName)
            : base("expecting " + name(tokenNames, expecting) + ", found '" + t.getText() + "'", fileName, t.getLine(), t.getColumn())
        {
            token = t;
            this.expecting = expecting;
        }

        private static string name(string[] tokenNames, int type)
        {
            return (tokenNames != null && type >= 0 && type < tokenNames.Length) ? tokenNames[type] : "<" + type + ">";
        }
    }

    /// <summary>Buffers the tokens of a stream so that the parser can look k tokens ahead.</summary>
    public class TokenBuffer
    {
        private readonly TokenStream _input;
        private readonly List<IToken> _queue = new List<IToken>();

        public TokenBuffer(TokenStream input)
        {
            _input = input;
        }

        private void fill(int amount)
        {
            while (_queue.Count < amount)
            {
                _queue.Add(_input.nextToken());
            }
        }

        public IToken LT(int i)
        {
            fill(i);
            return _queue[i - 1];
        }

        public int LA(int i)
        {
            return LT(i).Type;
        }

        public void consume()
        {
            fill(1);
            // EOF stays at the head of the buffer once reached.
            if (_queue[0].Type != Token.EOF_TYPE)
            {
                _queue.RemoveAt(0);
            }
        }
    }

    public static class Token
    {
        public const int EOF_TYPE = 1;
    }

    public class ParserSharedInputState
    {
        public TokenBuffer input;
        public string filename;
        public int guessing;
    }

    public abstract class LLkParser
    {
        protected ParserSharedInputState inputState;
        protected int k;
        public string[] tokenNames;
        public antlr.collections.AST returnAST;
        public ASTFactory astFactory;

        protected LLkParser(TokenBuffer tokenBuf, int k)
            : this(new ParserSharedInputState { input = tokenBuf }, k)
        {
        }

        protected LLkParser(TokenStream lexer, int k)
            : this(new TokenBuffer(lexer), k)
        {
        }

        protected LLkParser(ParserSharedInputState state, int k)
        {
            inputState = state;
            this.k = k;
        }

        public int LA(int i)
        {
            return inputState.input.LA(i);
        }

        public IToken LT(int i)
        {
            return inputState.input.LT(i);
        }

        public void consume()
        {
            inputState.input.consume();
        }

        /// <summary>Consumes the current token when it has the given type, else throws.</summary>
        public void match(int t)
        {
            if (LA(1) != t)
            {
                throw new MismatchedTokenException(tokenNames, LT(1), t, getFilename());
            }
            consume();
        }

        /// <summary>Reports on the standard output, where the program shows its messages.</summary>
        public virtual void reportError(RecognitionException ex)
        {
            Console.Out.WriteLine("error: " + ex.ToString());
        }

        /// <summary>Skips the offending token, then every token up to one the rule may be followed by.</summary>
        public virtual void recover(RecognitionException ex, antlr.collections.impl.BitSet tokenSet)
        {
            consume();
            while (LA(1) != Token.EOF_TYPE && !tokenSet.member(LA(1)))
            {
                consume();
            }
        }

        public string getFilename()
        {
            return inputState.filename;
        }
    }

    /// <summary>The root and the last child of the tree a rule is building.</summary>
    public class ASTPair
    {
        public antlr.collections.AST root;
        public antlr.collections.AST child;
    }

    public class CommonAST : antlr.collections.AST
    {
        private antlr.collections.AST _down;
        private antlr.collections.AST _right;

        public CommonAST(IToken token)
        {
            Type = token == null ? 0 : token.Type;
            Text = token == null ? null : token.getText();
        }

        public int Type { get; set; }
        public string Text { get; set; }
        public antlr.collections.AST getFirstChild() { return _down; }
        public void setFirstChild(antlr.collections.AST c) { _down = c; }
        public antlr.collections.AST getNextSibling() { return _right; }
        public void setNextSibling(antlr.collections.AST n) { _right = n; }
        public string getText() { return Text; }
        public override string ToString()
        {
            string s = _down == null ? Text : "(" + Text;
            for (antlr.collections.AST c = _down; c != null; c = c.getNextSibling())
            {
                s += " " + c;
            }
            return _down == null ? s : s + ")";
        }
    }

    public class ASTFactory
    {
        private int _maxNodeType;

        public void setMaxNodeType(int t)
        {
            _maxNodeType = t;
        }

        public antlr.collections.AST create(IToken tok)
        {
            return new CommonAST(tok);
        }

        /// <summary>Appends child (and its siblings) to the tree being built.</summary>
        public void addASTChild(ref ASTPair currentAST, antlr.collections.AST child)
        {
            if (child == null)
            {
                return;
            }
            if (currentAST.root == null)
            {
                currentAST.root = child;
            }
            else if (currentAST.child == null)
            {
                currentAST.root.setFirstChild(child);
            }
            else
            {
                currentAST.child.setNextSibling(child);
            }
            currentAST.child = child;
            while (currentAST.child.getNextSibling() != null)
            {
                currentAST.child = currentAST.child.getNextSibling();
            }
        }

        /// <summary>Makes root the new root, with the tree built so far as its children.</summary>
        public void makeASTRoot(ref ASTPair currentAST, antlr.collections.AST root)
        {
            if (root == null)
            {
                return;
            }
            root.setFirstChild(currentAST.root);
            currentAST.child = currentAST.root;
            while (currentAST.child != null && currentAST.child.getNextSibling() != null)
            {
                currentAST.child = currentAST.child.getNextSibling();
            }
            currentAST.root = root;
        }
    }
}

namespace antlr.collections
{
    public interface AST
    {
        int Type { get; set; }
        string getText();
        AST getFirstChild();
        void setFirstChild(AST c);
        AST getNextSibling();
        void setNextSibling(AST n);
    }
}

namespace antlr.collections.impl
{
    /// <summary>A set of token types, one bit each, 64 to a word.</summary>
    public class BitSet
    {
        private readonly long[] _bits;

        public BitSet(long[] bits)
        {
            _bits = bits;
        }

        public bool member(int el)
        {
            int word = el >> 6;
            return word < _bits.Length && (_bits[word] & (1L << (el & 63))) != 0;
        }
    }
}
