// Stand-in for WDClasse, the WL runtime's base class of every wrapper. It holds nothing.
namespace WL {
        ///<summary>
        ///Base class of the wrappers of WL classes
        ///</summary>
        public class WDClasse {
        }
}
