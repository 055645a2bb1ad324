// Stand-in for the WL library that the wrappers load: the WL classes cMatterDetail,
// cRecentMatterList and MatSearch, reading matters from a tab-separated data file.
namespace WL {
        using System;
        using System.Collections.Generic;
        using System.IO;
        using System.Linq;

        ///<summary>
        ///A WL instance: the members and methods of its WL class
        ///</summary>
        internal class CInstanceWL {
                ///<summary>
                ///The members of cMatterDetail, in the order in which ResultItem gives them
                ///</summary>
                private static readonly string[] m_arrMatterMembers = {
                        "MatterCode", "MatterDescription", "ClientCode", "ClientName", "ClientAddress",
                        "FeeEarnerCode", "FeeEarnerTeam", "FeeEarner", "TeamName", "User1", "User2", "User3",
                        "DepartmentCode", "Dept", "Handler", "OldRef", "YourRef" };

                ///<summary>
                ///The Item… methods whose member has another name
                ///</summary>
                private static readonly Dictionary<string, string> m_dicItemMembers = new Dictionary<string, string> {
                        { "ItemDepartmentcode", "DepartmentCode" }, { "ItemDepartment", "Dept" },
                        { "ItemOldref", "OldRef" }, { "ItemYourref", "YourRef" } };

                private string m_sClass;
                private Dictionary<string, object> m_dicMembers = new Dictionary<string, object>();

                ///<summary>
                ///Creates an instance of the WL class with its members' initial values
                ///</summary>
                internal static CInstanceWL Create(string sClass) {
                        CInstanceWL oInstance = new CInstanceWL();
                        oInstance.m_sClass = sClass;
                        if (sClass == "cMatterDetail") {
                                foreach (string sMember in m_arrMatterMembers) oInstance.m_dicMembers[sMember] = "";
                        } else if (sClass == "cRecentMatterList") {
                                oInstance.m_dicMembers["m_arrList"] = new CInstanceWL[0];
                        } else if (sClass != "MatSearch") {
                                throw new ArgumentException("Unknown WL class: " + sClass);
                        }
                        return oInstance;
                }

                internal object GetMember(string sName) {
                        return m_dicMembers[sName];
                }

                internal void SetMember(string sName, object oValue) {
                        m_dicMembers[sName] = oValue;
                }

                ///<summary>
                ///Runs a method of the instance's class; it may change the parameters
                ///</summary>
                internal object Call(string sName, List<object> arrParams) {
                        if (m_sClass == "cRecentMatterList") {
                                CInstanceWL[] arrList = (CInstanceWL[]) m_dicMembers["m_arrList"];
                                if (sName == "Get") {
                                        arrList = Search((string) arrParams[1]).Take(Convert.ToInt32(arrParams[0])).ToArray();
                                        m_dicMembers["m_arrList"] = arrList;
                                        return arrList.Length > 0;
                                }
                                if (sName == "ResultCount") return arrList.Length;
                                if (sName == "ResultItem") {
                                        int nItem = Convert.ToInt32(arrParams[0]);
                                        // nItem counts from 1, as WL arrays do
                                        if (nItem < 1 || nItem > arrList.Length) return false;
                                        for (int i = 0; i < m_arrMatterMembers.Length; i++) {
                                                arrParams[i + 1] = arrList[nItem - 1].GetMember(m_arrMatterMembers[i]);
                                        }
                                        return true;
                                }
                                if (sName.StartsWith("Item")) {
                                        string sMember;
                                        if (!m_dicItemMembers.TryGetValue(sName, out sMember)) sMember = sName.Substring(4);
                                        return arrList[Convert.ToInt32(arrParams[0]) - 1].GetMember(sMember);
                                }
                        } else if (m_sClass == "MatSearch" && sName == "DoMatterSearch") {
                                // Picks the first matter found for the matter code, else for the client code
                                string sSearch = (string) arrParams[1];
                                if (string.IsNullOrEmpty(sSearch)) sSearch = (string) arrParams[3];
                                CInstanceWL oMatter = Search(sSearch).FirstOrDefault();
                                arrParams[0] = oMatter == null;
                                if (oMatter != null) {
                                        arrParams[1] = oMatter.GetMember("MatterCode");
                                        arrParams[2] = oMatter.GetMember("MatterDescription");
                                        arrParams[3] = oMatter.GetMember("ClientCode");
                                        arrParams[4] = oMatter.GetMember("ClientName");
                                }
                                return null;
                        }
                        throw new MissingMethodException(m_sClass, sName);
                }

                ///<summary>
                ///Reads the matter data and keeps, in its order, the matters in which sSearch is
                ///part of a field, ignoring case; all of them when sSearch is empty
                ///</summary>
                private static List<CInstanceWL> Search(string sSearch) {
                        string sFile = Environment.GetEnvironmentVariable("MATTERS_FILE");
                        if (string.IsNullOrEmpty(sFile)) sFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "matters.txt");
                        string[] arrLines = File.ReadAllLines(sFile);
                        string[] arrHeader = arrLines[0].Split('\t');
                        List<CInstanceWL> arrFound = new List<CInstanceWL>();
                        foreach (string sLine in arrLines.Skip(1)) {
                                if (sLine.Length == 0) continue;
                                string[] arrFields = sLine.Split('\t');
                                if (!string.IsNullOrEmpty(sSearch) && !arrFields.Any(s => s.IndexOf(sSearch, StringComparison.OrdinalIgnoreCase) >= 0)) continue;
                                CInstanceWL oMatter = Create("cMatterDetail");
                                for (int i = 0; i < arrFields.Length; i++) oMatter.SetMember(arrHeader[i], arrFields[i]);
                                arrFound.Add(oMatter);
                        }
                        return arrFound;
                }
        }
}
