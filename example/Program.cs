/*
 * Reads a search text and an optional maximum from the command line, fills a recent-matter list
 * with up to that many matching matters, and prints the count and four fields of each. It then
 * runs a matter search seeded with the same text and prints the picked matter, or that the search
 * was cancelled.
 */
namespace WL {
        using System;

        ///<summary>
        ///Searches the recent matters for TEXT, at most MAX of them, then picks a matter for TEXT
        ///</summary>
        public static class Program {
                public static void Main(string[] arrArgs) {
                        string sSearch = arrArgs.Length > 0 ? arrArgs[0] : "";
                        // int.Parse throws on a second argument that is not a whole number;
                        // without one the maximum is 10.
                        int nMax = arrArgs.Length > 1 ? int.Parse(arrArgs[1]) : 10;

                        cRecentMatterList clList = new cRecentMatterList();
                        clList.Get(nMax, sSearch);
                        int nCount = clList.ResultCount();
                        Console.WriteLine("{0} matter(s) found for \"{1}\"", nCount, sSearch);
                        // One array is reused for every item, and its 17 slots follow ResultItem's
                        // member order, so slots 0 to 3 are matter code, matter description,
                        // client code and client name.
                        string[] arrFields = new string[17];
                        // Runs from 1 to nCount inclusive because ResultItem counts items from 1.
                        for (int nItem = 1; nItem <= nCount; nItem++) {
                                clList.ResultItem(nItem, ref arrFields[0], ref arrFields[1], ref arrFields[2], ref arrFields[3],
                                        ref arrFields[4], ref arrFields[5], ref arrFields[6], ref arrFields[7], ref arrFields[8],
                                        ref arrFields[9], ref arrFields[10], ref arrFields[11], ref arrFields[12], ref arrFields[13],
                                        ref arrFields[14], ref arrFields[15], ref arrFields[16]);
                                Console.WriteLine("  {0}  {1}  ({2} {3})", arrFields[0], arrFields[1], arrFields[2], arrFields[3]);
                        }

                        bool bCancelled = false;
                        // With no argument both the matter code and the client code are empty, so
                        // the library's search matches every matter and the first one is picked.
                        string sMatterCode = sSearch, sMatterDescription = "", sClientCode = "", sClientDescription = "", sSubject = "";
                        new MatSearch().DoMatterSearch(ref bCancelled, ref sMatterCode, ref sMatterDescription,
                                ref sClientCode, ref sClientDescription, ref sSubject);
                        // bCancelled comes back true only when nothing matched, and the other
                        // strings then keep the values passed in.
                        if (bCancelled) Console.WriteLine("Matter search cancelled");
                        else Console.WriteLine("Matter picked: {0}  {1}  ({2} {3})", sMatterCode, sMatterDescription, sClientCode, sClientDescription);
                }
        }
}
