/*
 * Declares an entry-point contract that reaches an initialisation context, the object generator,
 * named technologies and a core dictionary, and adds explorer launch and reference-count calls.
 */
namespace DGAdaptor
{
    public interface IGlobalAPI_dg : IUnk
    {
        IControlInitialisationContext_dg LockInitialisationContext();
        IObjectGenerator_dg GetGenerator();
        void LaunchExplorer(IModel_dg model, IView_dg view);
        int GetReferenceCount(IUnk anInterface);
        int AddRefUnsafe(IUnk anInterface);
        int ReleaseUnsafe(IUnk anInterface);
        
        ITechnology_dg GetTechnology(string name);
        
        IDictionary_dg GetCoreContext(); 
    }
}
