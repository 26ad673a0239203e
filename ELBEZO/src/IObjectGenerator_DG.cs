namespace ELBEZO
{
    /// <summary>Cette interface permet de construire des géométries portant sur un kernel spécifique.</summary>
    public interface IObjectGenerator_DG : IUnk
    {
        /// <summary>
        /// Creates an object from its type name.
        /// </summary>
        IUnk Create(string type);

        /// <summary>
        /// Creates an object from its type name with one parameter object.
        /// </summary>
        IUnk Create(string type, IUnk iParam);

        /// <summary>
        /// Creates an object from its type name with context settings.
        /// </summary>
        IUnk Create(string type, IDictionary_DG context);
        
    }

   
}
