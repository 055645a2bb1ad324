// Stand-in for CClasseWDL, the WL runtime's call protocol. Calls go to the stand-in WL library
// in MatterLibrary.cs instead of a loaded .WDL file.
namespace WL {
        using System;
        using System.Collections.Generic;
        using System.Reflection;

        ///<summary>
        ///Calls WL instances: a static call state of pushed parameters and a returned value,
        ///and one WL instance for each object
        ///</summary>
        public class CClasseWDL {
                private static List<object> m_arrParams = new List<object>();
                private static object m_oReturned;
                private static List<string> m_arrLibraries = new List<string>();
                private const BindingFlags m_nBinding = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

                ///<summary>
                ///The WL instance this object is bound to
                ///</summary>
                internal CInstanceWL m_oInstance;

                public CClasseWDL() {
                }

                internal CClasseWDL(CInstanceWL oInstance) {
                        m_oInstance = oInstance;
                }

                ///<summary>
                ///Loads a library and returns its identifier; the call state is left alone
                ///</summary>
                public static int nInitWDL(string sPath, string sLibrary, int nOption, int nVersion) {
                        if (!m_arrLibraries.Contains(sLibrary)) m_arrLibraries.Add(sLibrary);
                        return m_arrLibraries.IndexOf(sLibrary);
                }

                ///<summary>
                ///Clears the pushed parameters and the returned value
                ///</summary>
                public static void PrepareAppel() {
                        m_arrParams.Clear();
                        m_oReturned = null;
                }

                ///<summary>
                ///Pushes one parameter; an array of wrappers goes as the WL instances they are bound to
                ///</summary>
                public static void AddParam(object oValue) {
                        Array arrValue = oValue as Array;
                        if (arrValue != null && typeof(WDClasse).IsAssignableFrom(arrValue.GetType().GetElementType())) {
                                CInstanceWL[] arrInstances = new CInstanceWL[arrValue.Length];
                                for (int i = 0; i < arrValue.Length; i++) {
                                        object oWrapper = arrValue.GetValue(i);
                                        CClasseWDL clWDL = (CClasseWDL) oWrapper.GetType().GetField("m_clClasseWDL", m_nBinding).GetValue(oWrapper);
                                        arrInstances[i] = clWDL.m_oInstance;
                                }
                                oValue = arrInstances;
                        }
                        m_arrParams.Add(oValue);
                }

                ///<summary>
                ///Reads back the i-th pushed parameter (0 is the first) as the call left it
                ///</summary>
                public static object pGetParam(int i) {
                        return m_arrParams[i];
                }

                ///<summary>
                ///Gives the returned value; WL instances become wrappers of the element type asked for
                ///</summary>
                public static object pGetReturnedValue(Type clType) {
                        CInstanceWL[] arrInstances = m_oReturned as CInstanceWL[];
                        if (arrInstances == null || !clType.IsArray) return m_oReturned;
                        Type clElement = clType.GetElementType();
                        Array arrWrappers = Array.CreateInstance(clElement, arrInstances.Length);
                        for (int i = 0; i < arrInstances.Length; i++) {
                                object[] arrArgs = { new CClasseWDL(arrInstances[i]) };
                                arrWrappers.SetValue(Activator.CreateInstance(clElement, m_nBinding, null, arrArgs, null), i);
                        }
                        return arrWrappers;
                }

                ///<summary>
                ///Creates a WL instance of the class
                ///</summary>
                public void AlloueInstance(int nIdentifier, string sClass) {
                        m_oInstance = CInstanceWL.Create(sClass);
                }

                ///<summary>
                ///Makes a member's value the returned value
                ///</summary>
                public void GetMembreInstance(string sName) {
                        m_oReturned = m_oInstance.GetMember(sName);
                }

                ///<summary>
                ///Sets the member from the first pushed parameter
                ///</summary>
                public void SetMembreInstance(string sName) {
                        m_oInstance.SetMember(sName, m_arrParams[0]);
                }

                ///<summary>
                ///Runs a method on the pushed parameters; when nReturn is 1 its result is the returned value
                ///</summary>
                public void AppelMethodeInstance(string sName, int nReturn) {
                        object oResult = m_oInstance.Call(sName, m_arrParams);
                        if (nReturn == 1) m_oReturned = oResult;
                }
        }
}
