/*
 * Turns a text stream into tokens typed with the TracknplanParser constants, reading one character
 * at a time with one character of lookahead. Each nextToken call skips white space, records the
 * line and column where the token starts, and dispatches on the first character. Comments are
 * consumed inside the loop, and a character that starts no token ends the scan with a
 * TokenStreamException. At end of input it keeps returning EOF tokens.
 */
using System.IO;
using System.Text;

/// <summary>
/// Cuts the XML written by node2xml and the save code into the tokens of TracknplanParser.
/// After a '>' the text up to the next '<' is a VALUE when it holds more than white space,
/// and the '>' is then part of it; otherwise the '>' is a GREATER. White space, "//" line
/// comments and "&lt;!-- --&gt;" comments are skipped.
/// </summary>
public class TracknplanLexer : antlr.TokenStream
{
    private readonly TextReader _input;
    /// <summary>
    /// Both counters are 1-based and change only in read, so peek never moves the position.
    /// </summary>
    private int _line = 1;
    private int _column = 1;

    public TracknplanLexer(TextReader input)
    {
        _input = input;
    }

    /// <summary>
    /// Returns -1 at end of input, which every caller checks with "&gt;= 0" before casting to char.
    /// </summary>
    private int peek()
    {
        return _input.Peek();
    }

    /// <summary>
    /// A newline moves to column 1 of the next line; any other character, including '\r', moves one
    /// column right.
    /// </summary>
    private char read()
    {
        int c = _input.Read();
        if (c == '\n')
        {
            _line++;
            _column = 1;
        }
        else
        {
            _column++;
        }
        return (char)c;
    }

    private static bool isWordChar(int c)
    {
        // The "c >= 0" test keeps end of input (-1) out. Example: "0x1F" and "node-2.v" each scan
        // as a single word.
        return c >= 0 && (char.IsLetterOrDigit((char)c) || c == '_' || c == '-' || c == '.');
    }

    public antlr.IToken nextToken()
    {
        // Loops again only after a skipped comment; every other path returns a token or throws.
        for (;;)
        {
            while (peek() >= 0 && char.IsWhiteSpace((char)peek()))
            {
                read();
            }
            // Taken after the white space is skipped, so each token reports the position of its
            // own first character.
            int line = _line;
            int column = _column;
            int c = peek();
            if (c < 0)
            {
                return new antlr.CommonToken(TracknplanParser.EOF, "<EOF>", line, column);
            }
            read();
            switch (c)
            {
                case '<':
                    if (peek() == '?')
                    {
                        read();
                        return new antlr.CommonToken(TracknplanParser.HEADER_START, "<?", line, column);
                    }
                    // Any "<!" is skipped up to and including the next "-->". An unclosed comment
                    // simply runs to the end of input.
                    if (peek() == '!')
                    {
                        skipUntil("-->");
                        continue;
                    }
                    return new antlr.CommonToken(TracknplanParser.LESS, "<", line, column);
                case '?':
                    if (peek() == '>')
                    {
                        read();
                        return new antlr.CommonToken(TracknplanParser.HEADER_END, "?>", line, column);
                    }
                    // A '?' not followed by '>' leaves the switch and reaches the throw below.
                    break;
                case '>':
                    return valueOrGreater(line, column);
                case '/':
                    // Two slashes consume up to, but not including, the newline, which the
                    // white-space loop then eats.
                    if (peek() == '/')
                    {
                        while (peek() >= 0 && peek() != '\n')
                        {
                            read();
                        }
                        continue;
                    }
                    return new antlr.CommonToken(TracknplanParser.SLASH, "/", line, column);
                case '=':
                    return new antlr.CommonToken(TracknplanParser.EQUALS, "=", line, column);
                case ':':
                    return new antlr.CommonToken(TracknplanParser.SEPARATOR, ":", line, column);
                case '"':
                case '\'':
                    return quoted((char)c, line, column);
                default:
                    if (isWordChar(c))
                    {
                        return word((char)c, line, column);
                    }
                    break;
            }
            // Reached for a lone '?' or for a character that begins no token, such as '#'.
            throw new antlr.TokenStreamException("unexpected char '" + (char)c + "' at " + line + ":" + column);
        }
    }

    private antlr.IToken valueOrGreater(int line, int column)
    {
        StringBuilder text = new StringBuilder();
        // Stops at the next '<' or at end of input. A VALUE keeps its leading and trailing spaces,
        // while a white-space-only run is consumed and yields a GREATER.
        while (peek() >= 0 && peek() != '<')
        {
            text.Append(read());
        }
        if (text.ToString().Trim().Length > 0)
        {
            return new antlr.CommonToken(TracknplanParser.VALUE, text.ToString(), line, column);
        }
        return new antlr.CommonToken(TracknplanParser.GREATER, ">", line, column);
    }

    private antlr.IToken quoted(char quote, int line, int column)
    {
        // The token text keeps both quotes, and there is no escape, so the first matching quote
        // closes the string. Example: "a b" in double quotes yields DOUBLE_QUOTED with the quotes
        // included.
        StringBuilder text = new StringBuilder();
        text.Append(quote);
        while (peek() >= 0 && peek() != quote)
        {
            text.Append(read());
        }
        if (peek() < 0)
        {
            throw new antlr.TokenStreamException("unterminated string at " + line + ":" + column);
        }
        text.Append(read());
        int type = quote == '"' ? TracknplanParser.DOUBLE_QUOTED : TracknplanParser.SINGLE_QUOTED;
        return new antlr.CommonToken(type, text.ToString(), line, column);
    }

    private antlr.IToken word(char first, int line, int column)
    {
        StringBuilder text = new StringBuilder();
        text.Append(first);
        while (isWordChar(peek()))
        {
            text.Append(read());
        }
        string s = text.ToString();
        int type = TracknplanParser.WORD;
        // Example: "42" is NUM_INT, "0x2A" is NUM_HEX, and "4a" or "x-1" stay WORD.
        if (System.Text.RegularExpressions.Regex.IsMatch(s, "^[0-9]+$"))
        {
            type = TracknplanParser.NUM_INT;
        }
        else if (System.Text.RegularExpressions.Regex.IsMatch(s, "^0[xX][0-9a-fA-F]+$"))
        {
            type = TracknplanParser.NUM_HEX;
        }
        return new antlr.CommonToken(type, s, line, column);
    }

    private void skipUntil(string end)
    {
        StringBuilder seen = new StringBuilder();
        // Reads until the consumed text ends with the marker or input runs out; the marker itself
        // is consumed.
        while (peek() >= 0 && !seen.ToString().EndsWith(end))
        {
            seen.Append(read());
        }
    }
}
