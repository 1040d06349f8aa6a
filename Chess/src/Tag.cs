/*
 * Turns one PGN tag line into a name and an unquoted value, or takes both directly, with IsValid
 * telling whether the line matched. Clone copies all three properties through the protected
 * constructor.
 */
namespace Chess
{
    using System;
    using System.Text.RegularExpressions;       // for Regex

    //==============================================================================================
    // a PGN tag pair such as [Event "Casual game"]
    public class Tag : ICloneable
    {
        // flag
        public bool IsValid
        {
            get;
            private set;
        }

        // the tag name (i.e. Event, Site, etc)
        public string Name
        {
            get;
            set;
        }

        // its value without the quotes
        public string Value
        {
            get;
            set;
        }

        private bool _parse(string tag_line)
        {
            // The name must start with a word character and may go on with word characters or + #
            // : -; \042 is the octal escape for a double quote, and the value may hold any
            // non-control characters, quotes included. [Event "Casual game"] gives Name Event and
            // Value Casual game.
            Regex regEx_tag = new Regex(@"^\[(\w[\w_\+\#\:\-]*)\s+\042(\P{Cc}*)\042\]$");
            Match match = regEx_tag.Match(tag_line);

            if (match.Success)
            {
                Name = match.Groups[1].Value;
                Value = match.Groups[2].Value;
                return true;
            }

            Console.WriteLine("Tag \"" + tag_line + "\" does not match the regex pattern");
            return false;
        }

        //==========================================================================================
        public Tag(string tag_line)
        {
            // Set first so that a line that fails to parse leaves both null, with IsValid false.
            Name = null;
            Value = null;
            IsValid = _parse(tag_line);
        }

        public Tag(string name, string value)
        {
            Name = name;
            Value = value;
            IsValid = true;
        }

        // IClonable method
        public object Clone()
        {
            return new Tag(this);
        }

        // a protected constructor for a deep copy
        protected Tag(Tag tag)
        {
            if (tag.Name != null)
                Name = (string)tag.Name.Clone();

            if (tag.Value != null)
                Value = (string)tag.Value.Clone();

            IsValid = tag.IsValid;
        }
    }
}
