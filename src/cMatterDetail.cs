/*
 * cMatterDetail exposes seventeen string properties, each a get and set on one member of the
 * instance reached through m_clClasseWDL. A get runs PrepareAppel, GetMembreInstance and
 * pGetReturnedValue, then turns the result into a string with Convert.ChangeType. A set runs
 * PrepareAppel, AddParam with the new value, then SetMembreInstance. The static constructor fills
 * m_nIdentifier once for the type, and the public constructor passes it to AlloueInstance.
 */
namespace WL {
        using System;
        using System.Windows.Forms;
        using System.Runtime.InteropServices;

        ///<summary>
        ///Classe Modèle : MatterDetail
        ///</summary>
        /// <remarks>
        /// Each property reads or writes the WL member named by its string, which
        /// equals the property name in every case. Nothing is cached on this side, so
        /// every get is its own call and re-reads the member.
        /// </remarks>
        [ComVisible(false)]
            public class cMatterDetail : WDClasse{
                    protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();
                    protected internal static int m_nIdentifier;

                    static cMatterDetail() {
                            m_nIdentifier = -1;
                            // This type keeps its own static m_nIdentifier, even though MatSearch
                            // and cRecentMatterList pass nInitWDL the same file name and the same
                            // 0 and 9. The language runs this once, before the first instance is
                            // made.
                            m_nIdentifier = CClasseWDL.nInitWDL("", "KHNETMatterSearch.WDL", 0, 9);
                    }

                    /// <summary>
                    /// This constructor skips AlloueInstance and binds to the instance of clWDL.
                    /// </summary>
                    protected internal cMatterDetail(CClasseWDL clWDL) :
                            base() {
                            // The field initializer has already run by this point, so the
                            // CClasseWDL it created is replaced before anything in this class
                            // calls it.
                            m_clClasseWDL = clWDL;
                    }

                    ///<summary>
                    ///Ligne : 33
                    ///</summary>
                    public string  ClientCode {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("ClientCode");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    // Convert.ChangeType turns any IConvertible result into text,
                                    // so a member holding the integer 42 reads back as "42". A
                                    // null result stays null rather than becoming an empty string.
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // No check or trimming happens here; whatever string the
                                    // caller supplies, null included, is what AddParam receives.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("ClientCode");
                            }
                    }

                    ///<summary>
                    ///Ligne : 34
                    ///</summary>
                    public string  ClientAddress {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("ClientAddress");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    // A result that is neither null nor IConvertible makes
                                    // ChangeType throw InvalidCastException, so that failure can
                                    // surface from this getter.
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // Every setter in this class keeps the same three steps in the
                                    // same order, PrepareAppel first, so a new property should
                                    // copy that order exactly.
                                    m_clClasseWDL.SetMembreInstance("ClientAddress");
                            }
                    }

                    ///<summary>
                    ///Ligne : 35
                    ///</summary>
                    public string  ClientName {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    // The member name is a plain string the compiler never checks,
                                    // so a misspelling still builds and only shows up when this
                                    // runs.
                                    m_clClasseWDL.GetMembreInstance("ClientName");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // Keep this string identical to the one in the getter; if they
                                    // differ, the property writes one member and reads another.
                                    m_clClasseWDL.SetMembreInstance("ClientName");
                            }
                    }

                    ///<summary>
                    ///Ligne : 36
                    ///</summary>
                    public string  DepartmentCode {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("DepartmentCode");
                                    // Reading this twice, for example in a null test and then a
                                    // use, makes two separate calls, and the second can return a
                                    // different value if the member changed in between.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // DepartmentCode and Dept are set through separate names, and
                                    // nothing in this class updates one when the other changes.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("DepartmentCode");
                            }
                    }

                    ///<summary>
                    ///Ligne : 37
                    ///</summary>
                    public string  Dept {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("Dept");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    // ChangeType formats through the current culture, so a numeric
                                    // result 1.5 reads back as "1,5" on a system whose decimal
                                    // separator is a comma.
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // A set followed by a get is two independent calls, each
                                    // starting from PrepareAppel, so the get shows the member as
                                    // it is at that moment.
                                    m_clClasseWDL.SetMembreInstance("Dept");
                            }
                    }

                    ///<summary>
                    ///Ligne : 38
                    ///</summary>
                    public string  FeeEarner {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("FeeEarner");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    // A boolean result true would come back as the text "True",
                                    // since ChangeType uses the value's own string conversion.
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // Setting the same value twice makes two calls; nothing here
                                    // compares the value with the current member to skip the
                                    // second.
                                    m_clClasseWDL.SetMembreInstance("FeeEarner");
                            }
                    }

                    ///<summary>
                    ///Ligne : 39
                    ///</summary>
                    public string  FeeEarnerCode {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("FeeEarnerCode");
                                    // FeeEarnerCode, FeeEarner and FeeEarnerTeam are read
                                    // independently, so getting all three costs three separate
                                    // calls.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // A set does not read the member back, so code that needs the
                                    // stored value after writing must call the getter.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("FeeEarnerCode");
                            }
                    }

                    ///<summary>
                    ///Ligne : 40
                    ///</summary>
                    public string  FeeEarnerTeam {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("FeeEarnerTeam");
                                    // The type given to pGetReturnedValue and the one given to
                                    // ChangeType are both System.String; if the property type
                                    // changes, both must change along with the cast.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // No exception handling surrounds these calls, so any
                                    // exception from AddParam or SetMembreInstance reaches the
                                    // caller of the setter directly.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("FeeEarnerTeam");
                            }
                    }

                    ///<summary>
                    ///Ligne : 41
                    ///</summary>
                    public string  Handler {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("Handler");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    // A string result passes through ChangeType as the same
                                    // string; only results of other types are converted.
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // Handler is written by name alone: renaming the C# property
                                    // does not change which member is set, but editing this string
                                    // does.
                                    m_clClasseWDL.SetMembreInstance("Handler");
                            }
                    }

                    ///<summary>
                    ///Ligne : 42
                    ///</summary>
                    public string  MatterCode {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("MatterCode");
                                    // Since nothing is kept on this side, a loop that reads
                                    // MatterCode from 50 wrappers makes 50 separate calls.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // The setter returns nothing, so any failure can reach the
                                    // caller only as an exception from the calls above.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("MatterCode");
                            }
                    }

                    ///<summary>
                    ///Ligne : 43
                    ///</summary>
                    public string  MatterDescription {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("MatterDescription");
                                    // The text is returned whole; nothing here trims, splits or
                                    // limits its length.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // An empty string and null are both passed on as given; this
                                    // code does not turn one into the other.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("MatterDescription");
                            }
                    }

                    ///<summary>
                    ///Ligne : 44
                    ///</summary>
                    public string  OldRef {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    // OldRef and YourRef are read the same way; the only
                                    // difference between the two getters is the member name
                                    // string.
                                    m_clClasseWDL.GetMembreInstance("OldRef");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // The string passed to SetMembreInstance matches the one in
                                    // GetMembreInstance above, which keeps a written value
                                    // readable through the same property.
                                    m_clClasseWDL.SetMembreInstance("OldRef");
                            }
                    }

                    ///<summary>
                    ///Ligne : 45
                    ///</summary>
                    public string  TeamName {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("TeamName");
                                    // The result reaches the caller only after both
                                    // pGetReturnedValue and the ChangeType conversion succeed; an
                                    // exception in either leaves the getter with no value.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // As with every setter here, the new value is added before
                                    // SetMembreInstance names the member.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("TeamName");
                            }
                    }

                    ///<summary>
                    ///Ligne : 46
                    ///</summary>
                    public string  User1 {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    // User1, User2 and User3 differ only in the member name
                                    // string; each needs its own call.
                                    m_clClasseWDL.GetMembreInstance("User1");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // Writing User1 leaves User2 and User3 untouched, because each
                                    // setter sends only its own member name.
                                    m_clClasseWDL.SetMembreInstance("User1");
                            }
                    }

                    ///<summary>
                    ///Ligne : 47
                    ///</summary>
                    public string  User2 {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("User2");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    // An empty result stays an empty string and a null result
                                    // stays null, so callers should handle both.
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    // The value goes to AddParam exactly as given; no default is
                                    // put in its place when it is null.
                                    CClasseWDL.AddParam(value);
                                    m_clClasseWDL.SetMembreInstance("User2");
                            }
                    }

                    ///<summary>
                    ///Ligne : 48
                    ///</summary>
                    public string  User3 {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    // A DateTime result would be turned into text in the current
                                    // culture's format, since ChangeType formats with the current
                                    // culture.
                                    m_clClasseWDL.GetMembreInstance("User3");
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // Each set is a full call of its own; setting all seventeen
                                    // properties makes seventeen calls.
                                    m_clClasseWDL.SetMembreInstance("User3");
                            }
                    }

                    ///<summary>
                    ///Ligne : 49
                    ///</summary>
                    public string  YourRef {
                            get {
                                    CClasseWDL.PrepareAppel();
                                    m_clClasseWDL.GetMembreInstance("YourRef");
                                    // The same PrepareAppel, GetMembreInstance, pGetReturnedValue,
                                    // ChangeType sequence as every other getter; only the name
                                    // "YourRef" differs.
                                    object oRetour = CClasseWDL.pGetReturnedValue(typeof(System.String));
                                    return ((string) System.Convert.ChangeType(oRetour, typeof(System.String)));
                            }
                            set {
                                    CClasseWDL.PrepareAppel();
                                    CClasseWDL.AddParam(value);
                                    // The name must stay equal to the getter's "YourRef" so that
                                    // reads and writes reach the same member.
                                    m_clClasseWDL.SetMembreInstance("YourRef");
                            }
                    }

                    ///<summary>
                    ///Ligne : 30
                    ///</summary>
                    public cMatterDetail() {
                            // m_nIdentifier comes from the static constructor, which the language
                            // runs before this body; the name given to AlloueInstance matches the
                            // class name.
                            CClasseWDL.PrepareAppel();
                            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cMatterDetail");
                    }
            }
}
