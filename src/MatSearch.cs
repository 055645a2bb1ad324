/*
 * MatSearch forwards one search call, DoMatterSearch, to an instance reached through m_clClasseWDL
 * and returns the results through ref parameters. The public constructor passes the m_nIdentifier
 * set by the static constructor to AlloueInstance, while the protected one reuses a CClasseWDL
 * given by the caller. Each call keeps a fixed order: PrepareAppel, one AddParam per argument,
 * AppelMethodeInstance, then the pGetParam reads.
 */
namespace WL {
        using System.Windows.Forms;
        using System.Runtime.InteropServices;

        [ComVisible(false)]
            public class MatSearch : WDClasse{
                    protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();
                    protected internal static int m_nIdentifier;

                    static MatSearch() {
                            m_nIdentifier = -1;
                            // The language runs this once per type before first use, so the -1
                            // above is replaced before any constructor passes m_nIdentifier on.
                            m_nIdentifier = CClasseWDL.nInitWDL("", "KHNETMatterSearch.WDL", 0, 9);
                    }

                    /// <summary>
                    /// Unlike the public constructor, this one skips AlloueInstance and binds to
                    /// the instance of clWDL.
                    /// </summary>
                    protected internal MatSearch(CClasseWDL clWDL) :
                            base() {
                            // Field initializers run before this body, so the CClasseWDL made at
                            // the declaration is replaced here by clWDL.
                            m_clClasseWDL = clWDL;
                    }

                    ///<summary>
                    ///setup defaults for a matter search
                    ///</summary>
                    public MatSearch() {
                            CClasseWDL.PrepareAppel();
                            m_clClasseWDL.AlloueInstance(m_nIdentifier, "MatSearch");
                    }

                    ///<summary>
                    ///Ligne : 79
                    ///</summary>

                    public void DoMatterSearch(
                                    ref bool bCancelled, 
                                    ref string sMatterCode, 
                                    ref string sMatterDescription, 
                                    ref string sClientCode, 
                                    ref string sClientDescription, 
                                    ref string sSubject){

                            CClasseWDL.PrepareAppel();
                            CClasseWDL.AddParam(bCancelled);
                            CClasseWDL.AddParam(sMatterCode);
                            CClasseWDL.AddParam(sMatterDescription);
                            CClasseWDL.AddParam(sClientCode);
                            CClasseWDL.AddParam(sClientDescription);
                            CClasseWDL.AddParam(sSubject);
                            m_clClasseWDL.AppelMethodeInstance("DoMatterSearch", 0);
                            // Reads use the positions of the AddParam calls, bCancelled at 0
                            // through sSubject at 5, so moving a parameter means changing both
                            // lists. Unboxing throws if slot 0 is null or is not a bool.
                            bCancelled = (bool)CClasseWDL.pGetParam(0);
                            sMatterCode = (string)CClasseWDL.pGetParam(1);
                            sMatterDescription = (string)CClasseWDL.pGetParam(2);
                            sClientCode = (string)CClasseWDL.pGetParam(3);
                            sClientDescription = (string)CClasseWDL.pGetParam(4);
                            sSubject = (string)CClasseWDL.pGetParam(5);
                    }
            }
}
