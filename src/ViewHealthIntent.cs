/*
 * Holds just a MemberId and a Source, both strings.
 */
using System.Web;

namespace LANRALIN
{
    public class ViewHealthIntent
    {
        public string Source { get; set; }
        public string MemberId { get; set; }
    }
}
