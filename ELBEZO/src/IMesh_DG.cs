using System.Collections;


namespace ELBEZO
{
    /// <summary>Un maillage de surface simple composé de trois sortes d’entités topologiques (appelées MeshElements) : 
    /// Vertex (sommet), Simplex, et Mesh (contenant Vertex et Simplex).
    /// <para>Les méthodes d’accès aux listes de Vertex et de Simplex permettent d’itérer sur elles via des listes dont les 
    /// éléments peuvent être lus via des IVertex_DG et des ISimplex_DG faisant office de curseurs d’accès aux éléments des 
    /// Vertex et Simplex.</para>
    /// </summary>
    public interface IMesh_DG : IUnk
    {
        /***********************************************************************************
               MeshModifs methods
        **************************************************************************************/

        /// <summary>Accéder au tableau des <c>vertex</c>.</summary>
        IList_DG GetVertexList();

        /// <summary>Accéder au tableau des <c>simplex</c>.</summary>
        IList_DG GetSimplexList();

        /// <summary>Récupérer les cordonnées du <c>vertex</c>.</summary>
        PointDg GetVertexPosition(ulong vertex);

        /// <summary>Récupérer les cordonnées du <c>vertex</c>.</summary>
        void GetVertexPosition(ulong vertex, out double x, out double y, out double z);

        /// <summary>Récupérer un vecteur normal du <c>vertex</c>.</summary>
        VectDg GetNormal(ulong vertex);

        /// <summary>Récupérer un vecteur normal du <c>vertex</c>.</summary>
        void GetNormal(ulong vertex, out double vx, out double vy, out double vz);

        /// <summary>Récupérer les 3 indexes des vertices d'un <c>simplex</c> (l'ordre des simplex est important). </summary>
        void GetSimplexVertices(ulong simplex, out ulong vert0, out ulong vert1, out ulong vert2);

        /// <summary>Tester la validité d'un maillage.</summary>
        bool IsValid();

        /*******************************************************************************
              Methodes de modification de maillage (vertex & simplex lists).
        ********************************************************************************/

        /// <summary>Modifier les cordonnées du <c>vertex</c>.</summary>
        void SetVertexPosition(ulong vertex, PointDg pt);

        /// <summary>Modifier les cordonnées du <c>vertex</c>.</summary>
        void SetVertexPosition(ulong vertex, double x, double y, double z);

        /// <summary>Modifier la normale du <c>vertex</c>.</summary>
        void SetNormal(ulong vertex, VectDg normal);

        /// <summary>Modifier la normale du <c>vertex</c>.</summary>
        void SetNormal(ulong vertex, double vx, double vy, double vz);

        /// <summary>Assigner aux normales des normales basées sur le contexte du maillage pour exploiter pleinement les capacités de l'éclairage.</summary>
        void FixupNormals(double creaseDegrees, double tolerDegrees);

        /// <summary>Déplacer les <c>vertex</c> le long des <c>simplex</c> suivant leur distance.</summary>
        void Offset(double dist);

        /// <summary>Réinitialiser le maillage.</summary>
        void Clear();

        /// <summary>Supprimer la liste donnée d'éléments du maillage.</summary>
        void ClearList(MeshElementType_DG dim);


        /********************************************************************************
              MeshModifs methods : les méthodes d’édition locale pour le mesh
        *********************************************************************************/

        /// <summary>Démarrer une nouvelle édition locale du maillage et capturer l'état du modèle.</summary>
        void Begin();

        /// <summary>Terminer une  édition locale du maillage à partir d'un état capturé du modèle.</summary>
        void End(MeshModsAction action);

        /***********************************************************************************
               Global Methods applying to the mesh geometry properties
        **************************************************************************************/

        /// <summary>Retourner l’intérieur du maillage.</summary>
        void SwapSide();

        /// <summary>Convertir les coordonnées du maillage dans le repère local.</summary>
        void ToLocal(IFrame_DG frame);

        /// <summary>Convertir les coordonnées du maillage dans le repère global.</summary>
        void ToGlobal(IFrame_DG frame);

        /// <summary>Activer la possibilité de recaluler les ombres sur base des composantes d'éclairage.</summary>
        void EnableShading(bool enable);

        /// <summary>Accéder à l'indicateur d'activation des ombres.</summary> 
        bool IsShadingEnabled();

        /***********************************************************************************
               Methods applying to vertices properties
        **************************************************************************************/

        /// <summary>Accéder à la couleur d'un <c>vertex</c>.</summary>
        System.Drawing.Color GetVertexColor(ulong vertex);

        /// <summary>Modifier la couleur d'un <c>vertex</c>.</summary>
        void SetVertexColor(ulong vertex, System.Drawing.Color color);

        /// <summary>Interroge si l'initialisation des shaders a correctement fonctionné.</summary> 
        bool IsShaderInitOK();

        /// <summary>Supprimer les shaders ayant participé à l'initialisation.</summary> 
        void DeleteShader();


        /***********************************************************************************
               Methods applying to vertices and simplex properties
        **************************************************************************************/

        /// <summary>Récupérer la référence d'un vertex donné.</summary>
        IVertex_DG GetVertex(ulong vertex);

        /// <summary>Récupérer la référence d'un simplex donné.</summary>
        ISimplex_DG GetSimplex(ulong simplex);

        /// <summary>Récupérer la position dans la liste des vertex d'un maillage.</summary>
        ulong GetVertexListPosition(IVertex_DG iVertex);

        /// <summary>Récupérer la position dans la liste des simplex d'un maillage.</summary>
        ulong GetSimplexListPosition(ISimplex_DG iSimplex);

        /***********************************************************************************
               Global Mesh properties
        **************************************************************************************/

        /// <summary>Upgrader un maillage.</summary> 
        void Upgrade();

        /// <summary>Tester si un maillage a déjà était upgradé.</summary> 
        bool IsUpgraded();

        /// <summary>Downgrader un maillage.</summary>
        void Downgrade();

        /// <summary>Tester si un maillage forme une surface fermée.</summary>
        bool IsClosedSurface();

        /// <summary>Extraire un sous maillage du maillage initial.</summary>
        IMesh_DG Extract(IObject_DG proximity, int elements, bool move, bool clone);

        /// <summary>Extraire un sous maillage du maillage initial en spécifiant un repère local.</summary> 
        IMesh_DG Extract(IFrame_DG frameOfThis, IObject_DG proximity, int elements, bool move, bool clone);

        /// <summary>Rassembler un autre maillage au maillage initial.</summary>
        void Merge(IMesh_DG mesh, int elements, bool move, bool clone);

        /// <summary>Scinder un maillage en sous maillage distincts n'ayant pas de relation topologique.</summary>
        IArray_DG SplitLinkedComponents(out IMapUint64_DG map);

        /// <summary>Améliorer le maillage.</summary>
        void Refine(MeshRefineType_DG type);

        /// <summary>Appliquer un lissage laplacien au maillage.</summary> 
        void SmoothLaplacian(int steps);

        /***********************************************************************************
               Propriétés d'instance des maillages
        **************************************************************************************/

        /// <summary>Ajouter un nouveau vertex au maillage.</summary>
        ulong AddVertex();

        /// <summary>Supprimer un vertex au maillage.</summary>
        void RemoveVertex(ulong vertex);

        /// <summary>Ajouter un nouveau simplex au maillage.</summary>
        ulong AddSimplex(ulong vert0, ulong vert1, ulong vert2, double creaseAngle);

        /// <summary>Supprimer un simplex au maillage.</summary>
        void RemoveSimplex(ulong simplex);

        /***********************************************************************************
               Enumeration
        **************************************************************************************/

        System.Collections.IEnumerator GetEnumerator();
    }
}
