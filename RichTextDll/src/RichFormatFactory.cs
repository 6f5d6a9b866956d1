/*
 * Maps a toolbar button type to a new formatting command, and the caller then passes its
 * RichTextBox to that command's SetFormat. Each call builds a fresh instance, so a command that
 * keeps state, such as the print command's stored box, is never shared between calls.
 */
namespace RichTextDll
{
    public class RichFormatFactory
    {
        /// <summary>
        /// Every named BTNType member has its own case. The default branch is reached only by an
        /// integer cast to BTNType outside the enum, so the result is never null.
        /// </summary>
        public static IRichFormat CreateRichFormat(BTNType btnType)
        {
            IRichFormat icommandRick;
            switch (btnType)
            {
                //粗体
                case BTNType.Bold:
                    icommandRick = new BoldRichFormat();
                    break;
                case BTNType.BGColor:
                    icommandRick = new BgColorRichFormat();
                    break;
                case BTNType.Center:
                    icommandRick = new CenterRichFormat();
                    break;
                case BTNType.Del:
                    icommandRick = new DelRichFormat();
                    break;
                case BTNType.Font:
                    icommandRick = new FontRichFormat();
                    break;
                case BTNType.ForeColor:
                    icommandRick = new ForeColorRichFormat();
                    break;
                // The FontSize and Search commands read their input from the box's Tag, so the
                // caller must set Tag before calling SetFormat on them; font size needs text that
                // parses as a float, or nothing changes.
                case BTNType.FontSize:
                    icommandRick = new FontSizeRichFormat();
                    break;
                case BTNType.Indent:
                    icommandRick = new IndentRichFormat();
                    break;
                case BTNType.Italic:
                    icommandRick = new ItalicRichFormat();
                    break;
                case BTNType.Left:
                    icommandRick = new LeftRichFormat();
                    break;
                case BTNType.OutIndent:
                    icommandRick = new OutIndentRichFormat();
                    break;
                case BTNType.Pic:
                    icommandRick = new PicRichFormat();
                    break;
                // Printing starts at once when SetFormat runs, without a print dialog, and covers
                // only the plain text on one page.
                case BTNType.Print:
                    icommandRick = new PrintRichFormat();
                    break;
                case BTNType.Right:
                    icommandRick = new RightRichFormat();
                    break;
                case BTNType.Search:
                    icommandRick = new SearchRichFormat();
                    break;
                case BTNType.StrikeLine:
                    icommandRick = new StrikeLineRichFormat();
                    break;
                case BTNType.SubScript:
                    icommandRick = new SubScriptRichFormat();
                    break;
                case BTNType.SuperScript:
                    icommandRick = new SuperScriptRichFormat();
                    break;
                case BTNType.Ul:
                    icommandRick = new UlRichFormat();
                    break;
                case BTNType.UnderLine:
                    icommandRick = new UnderLineRichFormat();
                    break;
                // The command returned here does nothing when SetFormat is called.
                default:
                    icommandRick = new DefaultRickFormat();
                    break;

            }
            return icommandRick;
        }
    }
}
