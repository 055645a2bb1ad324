/*
 * Drives the library through its wrapper classes against a fixed tab-separated matter file of five
 * rows, and the assertions depend on that file's contents. Rewrap builds a second wrapper over the
 * same WL instance, which shows that lists and results live in the instance and not in the wrapper
 * object.
 */
namespace WL {
        using System;
        using System.Reflection;
        using Xunit;

        ///<summary>
        ///The library's jobs through the wrappers, on stubs/matters.txt
        ///</summary>
        public class MatterSearchTests {
                ///<summary>
                ///Calls ResultItem with the 17 strings of arrFields, in and out
                ///</summary>
                private static bool ResultItem(cRecentMatterList clList, int nItem, string[] arrFields) {
                        // Each element is passed by ref, so the values the library writes land in
                        // the caller's array.
                        return clList.ResultItem(nItem, ref arrFields[0], ref arrFields[1], ref arrFields[2], ref arrFields[3],
                                ref arrFields[4], ref arrFields[5], ref arrFields[6], ref arrFields[7], ref arrFields[8],
                                ref arrFields[9], ref arrFields[10], ref arrFields[11], ref arrFields[12], ref arrFields[13],
                                ref arrFields[14], ref arrFields[15], ref arrFields[16]);
                }

                ///<summary>
                ///Wraps the WL instance of oWrapper again through the protected constructor, as the runtime does
                ///</summary>
                private static T Rewrap<T>(T oWrapper) {
                        const BindingFlags nBinding = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                        // The private m_clClasseWDL field is the handle that binds a wrapper to
                        // its WL instance.
                        object oHandle = typeof(T).GetField("m_clClasseWDL", nBinding).GetValue(oWrapper);
                        // The non-public constructor that takes the handle shares the existing
                        // instance instead of allocating a new one, in the same way that
                        // CClasseWDL.pGetReturnedValue builds wrappers.
                        return (T) Activator.CreateInstance(typeof(T), nBinding, null, new[] { oHandle }, null);
                }

                [Fact]
                public void MatterDetailMembersAreReadAndWrittenSeparately() {
                        cMatterDetail clMatter = new cMatterDetail();
                        PropertyInfo[] arrMembers = typeof(cMatterDetail).GetProperties();
                        // There are 17 properties, one for each cMatterDetail member.
                        Assert.Equal(17, arrMembers.Length);
                        Assert.Equal("", clMatter.Dept);
                        foreach (PropertyInfo oMember in arrMembers) oMember.SetValue(clMatter, oMember.Name + "!");
                        // Every member is written first and only then read back, so two properties
                        // bound to the same member would show up here, because the later write
                        // would have overwritten the earlier one.
                        foreach (PropertyInfo oMember in arrMembers) Assert.Equal(oMember.Name + "!", oMember.GetValue(clMatter));
                }

                [Fact]
                public void GetKeepsMatchingMattersInOrderUpToMax() {
                        cRecentMatterList clList = new cRecentMatterList();
                        // Matching is a case-insensitive substring test on any field. Both matches
                        // are kept in file order.
                        Assert.True(clList.Get(10, "KEMP"));
                        Assert.Equal(2, clList.ResultCount());
                        Assert.Equal("DAL002/0001", clList.ItemMatterCode(1));
                        Assert.Equal("HAR001/0005", clList.ItemMatterCode(2));
                        // Lowercase text still matches, and a maximum of 1 keeps only the first
                        // match.
                        Assert.True(clList.Get(1, "kemp"));
                        Assert.Equal(1, clList.ResultCount());
                        // An empty search text matches all five rows.
                        Assert.True(clList.Get(10, ""));
                        Assert.Equal(5, clList.ResultCount());
                        Assert.Equal(5, Rewrap(clList).ResultCount());
                        // No match makes Get return false and replace the list with an empty one,
                        // so the count falls to 0 instead of staying at 5.
                        Assert.False(clList.Get(10, "no such matter"));
                        Assert.Equal(0, clList.ResultCount());
                }

                [Fact]
                public void ResultItemGivesOneRowOrLeavesTheStrings() {
                        cRecentMatterList clList = new cRecentMatterList();
                        clList.Get(10, "ven004");
                        string[] arrFields = new string[17];
                        Assert.True(ResultItem(clList, 1, arrFields));
                        // Values come back in member order, and the empty strings are blank
                        // columns in the data file.
                        Assert.Equal(new[] { "VEN004/0001", "Probate: estate of R. Venn", "VEN004", "Venn Family Trust",
                                "The Old Rectory, Ripon", "APR", "PRIV-C", "Anna Price", "Private Client", "", "Fixed fee", "",
                                "PRIV", "Wills and Probate", "Anna Price", "OLD-1032", "VFT/EST/1" }, arrFields);
                        // Only one matter was found, so 0 falls below the range that starts at 1
                        // and 2 falls above it.
                        foreach (int nItem in new[] { 0, 2 }) {
                                string[] arrGiven = { "given", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "last" };
                                Assert.False(ResultItem(clList, nItem, arrGiven));
                                // The first and last slots are checked to show that a failed call
                                // overwrites no string.
                                Assert.Equal("given", arrGiven[0]);
                                Assert.Equal("last", arrGiven[16]);
                        }
                }

                [Fact]
                public void ItemAccessorsWithOtherNamesReadTheirFields() {
                        cRecentMatterList clList = new cRecentMatterList();
                        clList.Get(10, "DAL002");
                        // These four accessors read members with other names, such as Dept and
                        // OldRef, through m_dicItemMembers. ItemClientName follows the default
                        // rule of dropping the Item prefix.
                        Assert.Equal("COMM", clList.ItemDepartmentcode(1));
                        Assert.Equal("Commercial", clList.ItemDepartment(1));
                        Assert.Equal("OLD-2210", clList.ItemOldref(1));
                        Assert.Equal("DR/MILL/4", clList.ItemYourref(1));
                        Assert.Equal("Dalton & Reyes", clList.ItemClientName(1));
                }

                [Fact]
                public void ArrListIsReadAndWrittenBack() {
                        cRecentMatterList clList = new cRecentMatterList();
                        clList.Get(10, "HAR001");
                        // Reading m_arrList turns the held WL instances into cMatterDetail
                        // wrappers.
                        cMatterDetail[] arrList = clList.m_arrList;
                        Assert.Equal(2, arrList.Length);
                        Assert.Equal("Property", arrList[0].Dept);
                        Assert.Equal("HAR001/0005", arrList[1].MatterCode);
                        // Writing back sends the wrappers as their WL instances, so ResultCount
                        // and ResultItem see the shortened list.
                        clList.m_arrList = new[] { arrList[1] };
                        Assert.Equal(1, clList.ResultCount());
                        string[] arrFields = new string[17];
                        Assert.True(ResultItem(clList, 1, arrFields));
                        Assert.Equal("HAR001/0005", arrFields[0]);
                }

                [Fact]
                public void DoMatterSearchPicksAMatterOrIsCancelled() {
                        MatSearch clSearch = new MatSearch();
                        bool bCancelled = true;
                        // A lowercase matter code still matches, and the subject is passed through
                        // unchanged.
                        string sMatterCode = "oka003/0002", sDescription = "", sClientCode = "", sClient = "", sSubject = "Re: claim";
                        clSearch.DoMatterSearch(ref bCancelled, ref sMatterCode, ref sDescription, ref sClientCode, ref sClient, ref sSubject);
                        Assert.False(bCancelled);
                        // The matter code comes back in the file's casing.
                        Assert.Equal(new[] { "OKA003/0002", "Employment tribunal claim", "OKA003", "Mira Okafor", "Re: claim" },
                                new[] { sMatterCode, sDescription, sClientCode, sClient, sSubject });
                        // An empty matter code makes the search use the client code instead.
                        sMatterCode = "";
                        sClientCode = "VEN004";
                        Rewrap(clSearch).DoMatterSearch(ref bCancelled, ref sMatterCode, ref sDescription, ref sClientCode, ref sClient, ref sSubject);
                        Assert.Equal("VEN004/0001", sMatterCode);
                        // When nothing matches, bCancelled becomes true and the other strings keep
                        // the values left by the previous pick.
                        sMatterCode = "ZZZ999";
                        clSearch.DoMatterSearch(ref bCancelled, ref sMatterCode, ref sDescription, ref sClientCode, ref sClient, ref sSubject);
                        Assert.True(bCancelled);
                        Assert.Equal(new[] { "ZZZ999", "Probate: estate of R. Venn", "VEN004", "Venn Family Trust", "Re: claim" },
                                new[] { sMatterCode, sDescription, sClientCode, sClient, sSubject });
                }
        }
}
