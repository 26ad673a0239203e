namespace DGAdaptor
{
    /// <summary>
    /// Base object contract: identity, equality, copying and named operations.
    /// </summary>
    public interface IObject_dg : IUnk
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsSameInstance(IObject_dg obj);

        // The comparison routines IsSame and IsSameInstance must never lead to infinite loops in recursive calls.
        // The more meaningful method IsSame is designed to test geometric or logic coherence, 
        // whereas IsSameInstance is used to compare dynamic identities and avoids recursion infinite loop traps. 

        // 1: identical (geometric and logic coherence)
        // -1: not identical  filter == null ? IsSameInstance : geometric/logic coherence tests */
        int IsSame(IObject_dg obj, IDictionary_dg filterOrNull);

        /// <summary>
        /// Hash value used together with IsSame for lookups.
        /// </summary>
        int GetHash();

        // copies geometric information in this from another  identical type object that does not necessarily have equal persistent identifiers, 
        // object instance or otherwise; ignore given attributes e.g  resource handles to use different resources in *this
        void Copy(IObject_dg obj, IDictionary_dg filterOrNull);

        // creates a clone of this with different persistent identifiers, object instance or otherwise but with  identical attributes
        IObject_dg Clone();

        // general method of carrying out operation like geometric operations; uses a formalism with string Operation (operation name/label), and
        // a Context dictionary, that supplies additional information wether on the object on which the operation is to be carried out, 
        // whether in form of key-value pairs or otherwise
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Execute(string operation, IDictionary_dg context);
    }
}
