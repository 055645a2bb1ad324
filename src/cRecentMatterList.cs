/*
 * cRecentMatterList forwards a search and the reading of its outcome to an instance reached
 * through m_clClasseWDL. Get sends a maximum and a search string and returns a bool. ResultCount
 * returns a count, ResultItem fills seventeen ref strings for one entry in a single call, and each
 * Item method fetches one string per call; m_arrList exposes a member as a cMatterDetail array.
 * The class keeps no state beyond m_clClasseWDL, so nothing here checks that Get ran before the
 * other methods. Each method runs PrepareAppel, AddParam for its arguments and
 * AppelMethodeInstance, then reads results back.
 */
namespace WL {
        using System;
        using System.Windows.Forms;
        using System.Runtime.InteropServices;

        [ComVisible(false)]
            public class cRecentMatterList : WDClasse{
                    protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();
                    protected internal static int m_nIdentifier;

                    static cRecentMatterList() {
                            m_nIdentifier = -1;
                            // This runs once for this type before its first use, and the result
                            // goes into this class's own static field, which is separate from
                            // those in MatSearch and cMatterDetail.
                            m_nIdentifier = CClasseWDL.nInitWDL("", "KHNETMatterSearch.WDL", 0, 9);
                    }

                    /// <summary>
                    /// This constructor skips AlloueInstance and binds to the instance of clWDL.
                    /// </summary>
                    protected internal cRecentMatterList(CClasseWDL clWDL) :
                            base() {
                            // The CClasseWDL made by the field initializer is replaced here, so
                            // calls through this wrapper go to clWDL.
                            m_clClasseWDL = clWDL;
                    }

                    ///<summary>
                    ///Ligne : 61
                    ///</summary>
                    public cMatterDetail[]  m_arrList {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("m_arrList");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(WL.cMatterDetail[]));
                                    // Arrays do not implement IConvertible, so ChangeType returns
                                    // the result only if its runtime type is exactly
                                    // cMatterDetail[]. It passes null through and throws
                                    // InvalidCastException for anything else.
                                    return ((WL.cMatterDetail[]) System.Convert.ChangeType(oRetour, typeof(WL.cMatterDetail[])));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // The whole array, null included, is added as one parameter;
                                    // its elements are not passed one by one.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("m_arrList");
                            }
                    }

                    ///<summary>
                    ///contains a list of matters which match the params of the call
                    ///</summary>
                    public cRecentMatterList() {
                            CClasseWDL.PrepareAppel();
                            // m_nIdentifier comes from the static constructor, which the language
                            // runs before this body; the name given to AlloueInstance matches the
                            // class name.
                            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cRecentMatterList");
                    }

                    ///<summary>
                    ///Ligne : 71
                    ///</summary>

                    public bool Get(
                                    int nMax, 
                                    string  sSearch){

                            CClasseWDL.PrepareAppel();
                            // nMax is added first and sSearch second; only these positions link
                            // the values to the call, so swapping the C# parameters without
                            // swapping these lines would pass them the wrong way round.
                            CClasseWDL.AddParam(nMax);
                            CClasseWDL.AddParam(sSearch);
                            m_clClasseWDL.AppelMethodeInstance("Get", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
                            // bool is a value type, so a null result makes ChangeType throw
                            // InvalidCastException; a string result "True" becomes true, while
                            // "yes" throws FormatException.
                            return ((bool) System.Convert.ChangeType(oRetour, typeof(bool)));
                    }

                    ///<summary>
                    ///Ligne : 80
                    ///</summary>

                    public int ResultCount(){
                            CClasseWDL.PrepareAppel();
                            m_clClasseWDL.AppelMethodeInstance("ResultCount", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
                            // Convert rounds to the nearest even integer, so a double result 2.5
                            // becomes 2 and 3.5 becomes 4. A null result throws
                            // InvalidCastException, and a long above int.MaxValue throws
                            // OverflowException.
                            return ((int) System.Convert.ChangeType(oRetour, typeof(int)));
                    }

                    ///<summary>
                    ///Ligne : 86
                    ///</summary>

                    public bool ResultItem(
                                    int nItem, 
                                    ref string  sMatterCode, 
                                    ref string  sMatterDescription, 
                                    ref string  sClientCode, 
                                    ref string  sClientName, 
                                    ref string  sClientAddress, 
                                    ref string  sFeeEarnerCode, 
                                    ref string  sFeeEarnerTeam, 
                                    ref string  sFeeEarner, 
                                    ref string  sTeamName, 
                                    ref string  sUser1, 
                                    ref string  sUser2, 
                                    ref string  sUser3, 
                                    ref string  sDepartmentCode, 
                                    ref string  sDept, 
                                    ref string  sHandler, 
                                    ref string  sOldRef, 
                                    ref string  sYourRef){

                            CClasseWDL.PrepareAppel();
                            // nItem takes position 0 and is never read back, which is why the
                            // reads below start at 1 rather than 0.
                            CClasseWDL.AddParam(nItem);
                            // The seventeen strings are added in signature order; positions, not
                            // names, tie each one to its slot.
                            CClasseWDL.AddParam(sMatterCode);
                            CClasseWDL.AddParam(sMatterDescription);
                            CClasseWDL.AddParam(sClientCode);
                            CClasseWDL.AddParam(sClientName);
                            CClasseWDL.AddParam(sClientAddress);
                            CClasseWDL.AddParam(sFeeEarnerCode);
                            CClasseWDL.AddParam(sFeeEarnerTeam);
                            CClasseWDL.AddParam(sFeeEarner);
                            CClasseWDL.AddParam(sTeamName);
                            CClasseWDL.AddParam(sUser1);
                            CClasseWDL.AddParam(sUser2);
                            CClasseWDL.AddParam(sUser3);
                            CClasseWDL.AddParam(sDepartmentCode);
                            CClasseWDL.AddParam(sDept);
                            CClasseWDL.AddParam(sHandler);
                            CClasseWDL.AddParam(sOldRef);
                            CClasseWDL.AddParam(sYourRef);
                            m_clClasseWDL.AppelMethodeInstance("ResultItem", 1);
                            // Each index equals the string's place in the AddParam list, from
                            // sMatterCode at 1 to sYourRef at 17, so inserting a parameter means
                            // shifting every later index by one. These are direct casts, not
                            // ChangeType: null passes, but a non-string value throws
                            // InvalidCastException instead of being turned into text as the Item
                            // methods would.
                            sMatterCode = (string) CClasseWDL.pGetParam(1);
                            sMatterDescription = (string) CClasseWDL.pGetParam(2);
                            sClientCode = (string) CClasseWDL.pGetParam(3);
                            sClientName = (string) CClasseWDL.pGetParam(4);
                            sClientAddress = (string) CClasseWDL.pGetParam(5);
                            sFeeEarnerCode = (string) CClasseWDL.pGetParam(6);
                            sFeeEarnerTeam = (string) CClasseWDL.pGetParam(7);
                            sFeeEarner = (string) CClasseWDL.pGetParam(8);
                            sTeamName = (string) CClasseWDL.pGetParam(9);
                            sUser1 = (string) CClasseWDL.pGetParam(10);
                            sUser2 = (string) CClasseWDL.pGetParam(11);
                            sUser3 = (string) CClasseWDL.pGetParam(12);
                            sDepartmentCode = (string) CClasseWDL.pGetParam(13);
                            sDept = (string) CClasseWDL.pGetParam(14);
                            sHandler = (string) CClasseWDL.pGetParam(15);
                            sOldRef = (string) CClasseWDL.pGetParam(16);
                            sYourRef = (string) CClasseWDL.pGetParam(17);
                            // The ref variables are written before the bool is read, so they hold
                            // the new values even when false is returned. If a cast above throws,
                            // the variables before it have already been overwritten.
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
                            return ((bool) System.Convert.ChangeType(oRetour, typeof(bool)));
                    }

                    ///<summary>
                    ///Ligne : 159
                    ///</summary>

                    public string ItemMatterCode(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // nIndex is passed as given; nothing here tests it against
                            // ResultCount, so a negative or too large index reaches the call
                            // unchanged.
                            m_clClasseWDL.AppelMethodeInstance("ItemMatterCode", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 165
                    ///</summary>

                    public string ItemMatterDescription(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // Each Item method is a full call for one field, so reading all
                            // seventeen fields of 10 entries this way makes 170 calls, where
                            // ResultItem makes 10.
                            m_clClasseWDL.AppelMethodeInstance("ItemMatterDescription", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 171
                    ///</summary>

                    public string ItemClientName(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // A null result comes back as null, because ChangeType passes null
                            // through for a reference type such as string.
                            m_clClasseWDL.AppelMethodeInstance("ItemClientName", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 177
                    ///</summary>

                    public string ItemClientCode(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // ChangeType converts a non-string result to text, so an integer 1001
                            // reads back as "1001".
                            m_clClasseWDL.AppelMethodeInstance("ItemClientCode", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 183
                    ///</summary>

                    public string ItemClientAddress(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // A result that is neither null nor IConvertible makes ChangeType
                            // throw InvalidCastException on the return line.
                            m_clClasseWDL.AppelMethodeInstance("ItemClientAddress", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 189
                    ///</summary>

                    public string ItemDepartmentcode(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // The call name is spelled with a lower-case c, and the compiler does
                            // not check it, so editing the string changes which method is called
                            // while renaming the C# method does not.
                            m_clClasseWDL.AppelMethodeInstance("ItemDepartmentcode", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 195
                    ///</summary>

                    public string ItemDepartment(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // Like the other Item methods this adds exactly one parameter; the
                            // call name is the only thing that differs between them.
                            m_clClasseWDL.AppelMethodeInstance("ItemDepartment", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 201
                    ///</summary>

                    public string ItemFeeEarner(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // No exception handling is done here; any exception from
                            // AppelMethodeInstance or ChangeType goes straight to the caller.
                            m_clClasseWDL.AppelMethodeInstance("ItemFeeEarner", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 207
                    ///</summary>

                    public string ItemFeeEarnerCode(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // A boolean result would come back as "True" or "False", the text
                            // ChangeType produces for bool.
                            m_clClasseWDL.AppelMethodeInstance("ItemFeeEarnerCode", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 213
                    ///</summary>

                    public string ItemFeeEarnerTeam(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // pGetReturnedValue is asked for System.String and ChangeType targets
                            // the same type; both must change together with the return type.
                            m_clClasseWDL.AppelMethodeInstance("ItemFeeEarnerTeam", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 219
                    ///</summary>

                    public string ItemHandler(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // Two calls with the same nIndex are two independent calls; nothing is
                            // kept between them on this side.
                            m_clClasseWDL.AppelMethodeInstance("ItemHandler", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 225
                    ///</summary>

                    public string ItemOldref(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // The string "ItemOldref" alone decides which method runs; its casing
                            // differs from the sOldRef parameter of ResultItem.
                            m_clClasseWDL.AppelMethodeInstance("ItemOldref", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 231
                    ///</summary>

                    public string ItemYourref(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // A string result passes through ChangeType as the same string; only
                            // results of other types are converted.
                            m_clClasseWDL.AppelMethodeInstance("ItemYourref", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 237
                    ///</summary>

                    public string ItemUser1(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // ItemUser1, ItemUser2 and ItemUser3 differ only in the call name, so
                            // each field needs its own call for the same entry.
                            m_clClasseWDL.AppelMethodeInstance("ItemUser1", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 243
                    ///</summary>

                    public string ItemUser2(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // An empty result stays an empty string and a null result stays null,
                            // so callers must handle both.
                            m_clClasseWDL.AppelMethodeInstance("ItemUser2", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 249
                    ///</summary>

                    public string ItemUser3(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // A DateTime result would be turned into text in the current culture's
                            // format, since ChangeType formats with the current culture.
                            m_clClasseWDL.AppelMethodeInstance("ItemUser3", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }

                    ///<summary>
                    ///Ligne : 255
                    ///</summary>

                    public string ItemTeamName(int nIndex){
                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(nIndex);
                            // nIndex is the only parameter, at position 0, and the string comes
                            // back through pGetReturnedValue rather than pGetParam.
                            m_clClasseWDL.AppelMethodeInstance("ItemTeamName", 1);
                            object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                            return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                    }
            }
}
