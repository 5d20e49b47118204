/*
 * NestingSection holds an ordered list of NestingBase members and a list of lines that matched
 * none of them. ReadData parses the number from the section header, then reads "key=value" lines
 * until the next line that starts with '['. Each matched value is passed to its member, and
 * unmatched lines are kept. Commit writes the members and then those lines back out, and
 * DefaultData resets every member. No header is written, so the caller writes it before Commit.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
namespace Dorriria.Nesting.Types
{
    public abstract class NestingSection
    {
        #region Data Members
        /// <summary>
        /// Stays -1 until ReadData gets a header that holds a number.
        /// </summary>
        public int SectionNumber;
        protected ArrayList Members;
        /// <summary>
        /// Lines read that matched no member, kept verbatim so Commit can write them back after the
        /// members.
        /// </summary>
        protected ArrayList AdditionalStrings;
        #endregion
        #region Constructors
        internal NestingSection()
        {
            this.SectionNumber = -1;
            this.AdditionalStrings = new ArrayList();
            this.Members = new ArrayList();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Members are written in list order as "name=value", then the kept lines in the order they
        /// were read.
        /// </summary>
        internal virtual void Commit(StreamWriter Stream)
        {
            IEnumerator stringEnumerator = null;
            IEnumerator memberEnumerator = null;
            IDisposable disposable;
            string additionalString = null;
            NestingBase member = null;
            stringEnumerator = null;
            additionalString = null;
            memberEnumerator = this.Members.GetEnumerator();
            while (memberEnumerator.MoveNext())
            {
                member = (NestingBase)memberEnumerator.Current;
                Stream.WriteLine(member.GetOutput());
            }
            stringEnumerator = this.AdditionalStrings.GetEnumerator();
            try
            {
                while (stringEnumerator.MoveNext())
                {
                    additionalString = (string)stringEnumerator.Current;
                    Stream.WriteLine(additionalString);
                }
            }

            finally
            {
                if ((disposable = (stringEnumerator as IDisposable)) != null)
                {
                    disposable.Dispose();
                }
            }

            System.GC.KeepAlive(this);
            return;
        }
        /// <summary>
        /// Resets each member to the value it was built with. Kept lines and SectionNumber are left
        /// unchanged.
        /// </summary>
        internal virtual void DefaultData()
        {
            IEnumerator memberEnumerator = null;
            NestingBase member = null;
            memberEnumerator = this.Members.GetEnumerator();
            while (memberEnumerator.MoveNext())
            {
                member = (NestingBase)memberEnumerator.Current;
                member.SetToDefault();
            }
            System.GC.KeepAlive(this);
            return;
        }
        #endregion
        #region Methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305")]
        internal virtual void ReadData(StreamReader Stream, string SectionHeader)
        {
            string separator = null;
            string line = null;
            char[] separatorChars = null;
            string[] parts = null;
            string[] headerParts = null;
            string[] headerTokens = null;
            IEnumerator memberEnumerator = null;
            NestingBase member = null;
            bool found = false;
            separator = "=";
            line = null;
            separatorChars = separator.ToCharArray();
            parts = null;
            headerParts = null;
            // Splitting on these tokens strips the known prefixes and the closing bracket.
            // "[SHEET3]" leaves "3", so SectionNumber becomes 3, while "[PARAMETERS]" leaves
            // nothing and SectionNumber stays unchanged. Any other text left over makes
            // Convert.ToInt32 throw.
            headerTokens = new string[4];
            headerTokens[0] = "[PARAMETERS";
            headerTokens[1] = "[SHEET";
            headerTokens[2] = "[PART";
            headerTokens[3] = "]";
            if (SectionHeader != null)
            {
                headerParts = SectionHeader.Split(headerTokens, StringSplitOptions.RemoveEmptyEntries);
                if (headerParts != null && headerParts.Length > 0 && headerParts[0] != null)
                {
                    this.SectionNumber = System.Convert.ToInt32(headerParts[0]);
                }
            }
            // 91 is '['. Reading stops before the next header line without taking it from the
            // stream, so the caller can read that line as the next header. Peek returns -1 at the
            // end of the stream.
            while (Stream.Peek() >= 0 && Stream.Peek() != 91)
            {
                found = false;
                line = Stream.ReadLine();
                // The line is split at its first '=' only, so "Path=a=b" gives the key "Path" and
                // the value "a=b".
                parts = line.Split(separatorChars, 2);
                // A line with no '=', such as a blank line, is dropped; it is not kept for Commit.
                if (line.Equals(parts[0]))
                {
                    continue;
                }
                memberEnumerator = this.Members.GetEnumerator();
                while (memberEnumerator.MoveNext())
                {
                    member = (NestingBase)memberEnumerator.Current;

                    System.String key = parts[0];
                    // Names match without regard to case, and the first matching member takes the
                    // value.
                    if (string.Compare(member.GetName(), key, StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        // "yes" and "no" become "true" and "false" so Convert.ToBoolean accepts
                        // them. This happens for every member type, so a string member read as
                        // "no" holds "false".
                        if (string.Compare(parts[1],"no", StringComparison.CurrentCultureIgnoreCase) == 0)
                        {
                            parts[1] = "false";
                        }
                        else if (string.Compare(parts[1],"yes", StringComparison.CurrentCultureIgnoreCase) == 0)
                        {
                            parts[1] = "true";
                        }
                        // The result is not checked. A parse exception stops reading and leaves
                        // the rest of the section in the stream.
                        member.SetNestData(parts[1]);
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    this.AdditionalStrings.Add(line);
                }
            }
            System.GC.KeepAlive(this);
            return;
        }
        #endregion
    }
}
