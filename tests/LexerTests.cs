/*
 * Checks the generated lexer on the token shapes that saved projects use, and checks that the
 * form's parse reports broken input in its console. tokens pulls tokens until the parser's EOF
 * type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class LexerTests
    {
        /// <summary>
        /// The EOF token is kept as the last element, so every expected list ends with EOF.
        /// </summary>
        private static List<antlr.IToken> tokens(string text)
        {
            TracknplanLexer lexer = new TracknplanLexer(new StringReader(text));
            List<antlr.IToken> all = new List<antlr.IToken>();
            antlr.IToken t;
            do
            {
                t = lexer.nextToken();
                all.Add(t);
            } while (t.Type != TracknplanParser.EOF);
            return all;
        }

        [Fact]
        public void TheShapesTheSaveCodeWritesAreCutIntoTokens()
        {
            // Neither the <!-- --> comment nor the // comment yields a token, and the colon in
            // a:Org comes out as a SEPARATOR between two WORDs.
            List<antlr.IToken> all = tokens(
                "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n<!-- a comment -->\n<a:Org // a line comment\n" +
                "    Name=\"Org\" Code='x' N=12 H=0x1F>\n    text value\n    <Op/>\n</Org>\n");
            // Index 7 is the encoding value, 13 is Name, the first word on the fourth line, and 25
            // is the element text. The list goes straight from NUM_HEX to VALUE with no GREATER
            // between them.
            int[] expected = {
                TracknplanParser.HEADER_START, TracknplanParser.WORD, TracknplanParser.WORD, TracknplanParser.EQUALS,
                TracknplanParser.DOUBLE_QUOTED, TracknplanParser.WORD, TracknplanParser.EQUALS, TracknplanParser.DOUBLE_QUOTED,
                TracknplanParser.HEADER_END, TracknplanParser.LESS, TracknplanParser.WORD, TracknplanParser.SEPARATOR,
                TracknplanParser.WORD, TracknplanParser.WORD, TracknplanParser.EQUALS, TracknplanParser.DOUBLE_QUOTED,
                TracknplanParser.WORD, TracknplanParser.EQUALS, TracknplanParser.SINGLE_QUOTED, TracknplanParser.WORD,
                TracknplanParser.EQUALS, TracknplanParser.NUM_INT, TracknplanParser.WORD, TracknplanParser.EQUALS,
                TracknplanParser.NUM_HEX, TracknplanParser.VALUE, TracknplanParser.LESS, TracknplanParser.WORD,
                TracknplanParser.SLASH, TracknplanParser.GREATER, TracknplanParser.LESS, TracknplanParser.SLASH,
                TracknplanParser.WORD, TracknplanParser.GREATER, TracknplanParser.EOF };
            Assert.Equal(expected, all.ConvertAll(t => t.Type).ToArray());
            // Quoted tokens keep their quote characters in their text.
            Assert.Equal("\"ISO-8859-1\"", all[7].getText());
            // Trim is needed because the VALUE text may carry the whitespace around it.
            Assert.Equal("text value", all[25].getText().Trim());
            Assert.Equal(4, all[13].getLine());
        }

        [Fact]
        public void AMalformedFileIsReportedInTheConsoleNotThrown()
        {
            Tracknplan form = Harness.NewForm();
            TreeNode root = new TreeNode();
            // The input ends before either element is closed, yet the Org node is expected to be
            // under root already.
            form.parse(true, true, true, root, new StringReader("<Org Name=\"x\">\n  <Op1 Name=\"y\">\n"));
            Assert.Equal("Org", root.Nodes[0].Text);
            // Neither call may throw: the # is expected to give an unexpected-char message and the
            // missing value an expecting message, both in the console text.
            form.parse(true, true, true, new TreeNode(), new StringReader("<Org Name=\"x\" # >"));
            form.parse(true, true, true, new TreeNode(), new StringReader("<Org Name=>\n</Org>\n"));
            string console = Harness.Get<RichTextBox>(form, "consoleTextBox").Text;
            Assert.Contains("expecting", console);
            Assert.Contains("unexpected char '#'", console);
        }
    }
}
