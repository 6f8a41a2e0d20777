using System;
using System.Text;
using HtmlAgilityPack;
using System.Data;

namespace CustomItems
{
    public class HTMLDocumentHelper : DocumentHelper
    {
        /// <summary>
        /// Tag name of the placeholder elements; any left in the output are stripped after the tree
        /// is saved.
        /// </summary>
        public const string FLOWMETER = "PROBE"; // not allowed for in HTML
        public HTMLDocumentHelper() : base(DocumentTargetType.HTML)
        {
        }

        private string ReplaceStringInsenstive(string orig, string find, string repl)
        {
            int i = 0;
            while (true)
            {
                // The new search starts after the inserted text, so a replacement that contains
                // the search text is never matched again.
                i = orig.IndexOf(find, i, (orig.Length - i), StringComparison.InvariantCultureIgnoreCase);
                if (i == -1)
                    return orig;

                orig = orig.Substring(0, i) + repl + orig.Substring(i + find.Length);
                i += repl.Length;
            }
        }

        private System.Guid _PK = Guid.Empty;

        public string Replace(StringBuilder sb, DataSet ds, Guid PK)
        {
            // set the current PK if the inserted item needs to match against one
            // as is normally the case - insert data from the table with this PK
            _PK = PK;

            HtmlDocument xd = new HtmlDocument();
            xd.LoadHtml(sb.ToString());

            RecurseNodes(ds, xd.DocumentNode.ChildNodes);

            sb.Length = 0;
            xd.Save(new System.IO.StringWriter(sb));

            string htmlStr = ReplaceStringInsenstive(sb.ToString(), "<" + FLOWMETER + ">", String.Empty); 
            htmlStr = ReplaceStringInsenstive(htmlStr, "</" + FLOWMETER + ">", String.Empty);
            return StringUtils.ReplaceNames(htmlStr);
        }

        public string Replace(StringBuilder sb)
        {
            HtmlDocument xd = new HtmlDocument();
            xd.LoadHtml(sb.ToString());

            RecurseNodes(null, xd.DocumentNode.ChildNodes);

            sb.Length = 0;
            xd.Save(new System.IO.StringWriter(sb));

            string htmlStr = ReplaceStringInsenstive(sb.ToString(), "<" + FLOWMETER + ">", String.Empty);
            htmlStr = ReplaceStringInsenstive(htmlStr, "</" + FLOWMETER + ">", String.Empty);
            return StringUtils.ReplaceNames(htmlStr);
        }


        private void RecurseNodes(DataSet ds, HtmlNodeCollection hnc)
        {
            // change all INPROBE's with real information from user choices
            foreach (HtmlNode nd in new System.Collections.Generic.List<HtmlNode>(hnc))
            {
                if (String.Compare(nd.Name, FLOWMETER, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // replace the whole section with the data supplied

                    // check the attributes, any failure just remove the PROBE class
                    if (ParseHTMLNode(nd))
                    {
                        // get the data from the dataset
                        object arobj = ds != null ? GetData(ds) : GetDataNonDataset();
                        // data could be empty string because of [InPROBE a="1"]INNER HTML[/InPROBE]
                        // in this case we need to leave the PROBE attributes in place
                        if (arobj == null || arobj.GetType() != typeof(string) || 
                            (String.Compare(arobj.ToString(), "INNER HTML", StringComparison.OrdinalIgnoreCase) != 0))
                        {
                            // other valid object, create a new htmlnode of this type
                            HtmlNode ndrepl = HtmlNode.CreateNode(ApplyFormat(arobj));
                            // The replacement is not in the list being enumerated, so its own
                            // children are not searched; only an element that was kept is recursed
                            // into below.
                            nd.ParentNode.ReplaceChild(ndrepl, nd);
                        }
                        else
                            nd.Attributes.RemoveAll();
                    }
                }
                if (nd.HasChildNodes)
                    RecurseNodes(ds, nd.ChildNodes);
            }
        }

        #region PK stuff
        /// <summary>
        /// Every table is matched against the single document key, so only the first n or m segment
        /// can be resolved and a second one fails the lookup.
        /// </summary>
        protected override string[] GetPKList(string tblname)
        {
            // non document use is different, DocumentHelper will remove * items from PK list
            // if none supplied, match against document
            string[] pks = new string[1];
            pks[0] = _PK.ToString(); // ugly but this is how it is
            return pks;
        }
        #endregion
    }
}
