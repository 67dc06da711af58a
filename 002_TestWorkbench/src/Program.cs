/*
 * Builds a ul element, replaces its li items with the li items of a second parsed fragment, and
 * prints the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;

namespace TestWorkbench
{
    class Program
    {
        static void Main(string[] args)
        {
            XElement xe = XElement.Parse("<ul><li>aaaaaa</li><li>bbbbbbbbbb</li><li>cccccc</li></ul>");
            // Empties the ul, so the three original items are gone before new ones are added.
            xe.XPathSelectElements("//li").Remove();
            // Only the two li children are added, without the sps wrapper.
            xe.Add(XElement.Parse("<sps><li>aaaaaa</li><li>bbbbbbbbbb</li></sps>").Elements());
            Console.WriteLine(xe);
        }

        /// <summary>
        /// An empty list yields an empty string.
        /// </summary>
        private static string ConcatCharList(List<char> list)
        {
            StringBuilder sb = new StringBuilder();
            foreach(char c in list)
            {
                sb.Append(c);
            }

            return sb.ToString();
        }
    }
}
