/*
 * Unit tests for the BaseLib CSS steps, each run on one small sample sheet and compared with exact
 * expected text, including CRLF line breaks and tab indents.
 */
using Css.Common;
using Xunit;

public class BaseLibTests
{
    /// <summary>
    /// The sample sheet has a charset line, a comment, a multi-line rule with a double space and a
    /// one-line rule with a comma selector, and the form tests write it to disk.
    /// </summary>
    public const string Css = "@charset \"utf-8\";\n/* head */\nbody {\n    margin: 0;\n    color:  #333;\n}\na:hover, .nav li { color: red }\n";

    /// <summary>
    /// Expected vertical layout: declarations are tab-indented, one per line, and the form tests
    /// reuse it too.
    /// </summary>
    public const string Vertical = "@charset \"utf-8\";\r\nbody { \r\n\tmargin: 0; \r\n\tcolor: #333;\r\n}\r\na:hover, .nav li { \r\n\tcolor: red \r\n}\r\n";

    /// <summary>
    /// Builds the input for the layout tests by running the same chain the compress button runs.
    /// </summary>
    private static readonly string Compact = BaseLib.ClearWhiteBlank(BaseLib.ClearBlank(BaseLib.ClearComment(Css)));

    [Fact]
    public void ClearCommentRemovesTheComment()
    {
        Assert.Equal(Css.Replace("/* head */", ""), BaseLib.ClearComment(Css));
    }

    [Fact]
    public void ClearBlankJoinsTheLines()
    {
        Assert.Equal("@charset \"utf-8\";/* head */body {    margin: 0;    color:  #333;}a:hover, .nav li { color: red }", BaseLib.ClearBlank(Css));
    }

    [Fact]
    public void ClearWhiteBlankCutsRunsOfSpaces()
    {
        Assert.Equal("body { margin: 0; color: #333;}", BaseLib.ClearWhiteBlank("body {    margin: 0;  color: #333;}"));
    }

    [Fact]
    public void StyleHorizontalPutsOneRuleOnALine()
    {
        Assert.Equal("@charset \"utf-8\";\r\nbody { margin: 0; color: #333;}\r\na:hover, .nav li { color: red }\r\n", BaseLib.StyleHorizontal(Compact));
        // A comment placed before the charset rule ends up on its own line.
        Assert.Equal("/* head */\r\n@charset \"utf-8\";\r\n", BaseLib.StyleHorizontal("/* head */@charset \"utf-8\";"));
        // Empty input yields null instead of an empty string.
        Assert.Null(BaseLib.StyleHorizontal(""));
    }

    [Fact]
    public void StyleVerticalPutsOneDeclarationOnALine()
    {
        Assert.Equal(Vertical, BaseLib.StyleVertical(Compact));
        Assert.Null(BaseLib.StyleVertical(""));
    }
}
