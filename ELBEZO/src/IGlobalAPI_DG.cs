using System;

namespace ELBEZO
{
    /// <summary>Cette interface fournit des fonctions globales au noyau géométrique.</summary>
    public interface IGlobalAPI_DG : IUnk
    {
        /// <summary>Accéder au contexte d'initialisation Core pour le Lock.</summary>
        IControlInitialisationContext_DG LockInitialisationContext();

        /// <summary>Accéder à la fabrique d'objets géométriques (<see cref="IObjectGenerator_DG"/>).</summary>
        IObjectGenerator_DG GetGenerator();

        /// <summary>Lance les boîtes de dialogues pour saisir une entité géométrique.</summary> 
        void LaunchExplorer(IModel_DG model, IView_DG view);

        /// <summary>Accéder au nombre de références d'une interface donnée</summary>
        int GetReferenceCount(IUnk anInterface);

        /// <summary>Avertir le GC de l'existance d'une référence non observée à une interface</summary>
        int AddRefUnsafe(IUnk anInterface);

        /// <summary>Avertir le GC de la rupture d'une référence non observée à une interface</summary>
        int ReleaseUnsafe(IUnk anInterface);

        /// <summary>Accéder au pointeur sur une <c>technology</c>.
        /// <para>Le nom de la technologie permet d'accèder à l'interface avec l'application industrielle.</para> 
        /// </summary>
        ITechnology_DG GetTechnology(String name);

        /// <summary>Accéder à des paramètres à la portée du noyau géométrique 3D.</summary>
        IDictionary_DG GetCoreContext();
    }
}
