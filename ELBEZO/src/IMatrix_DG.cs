namespace ELBEZO
{
    /// <summary>Cette interface donne accès à une matrice de doubles.
    /// <para>Noté que <see cref="IArrayDouble_DG"/> est plus efficace pour les tableaux unidimensionels.</para>
    /// </summary>
    public interface IMatrix_DG : IUnk
    {
        /// <summary>Retourne les dimensions de la matrice (le nombre de <c>rows</c> est le premier argument)</summary> 
        void GetSize(out int rows, out int columns);

        /// <summary>Modifie les dimensions de la matrice (le nombre de <c>rows</c> est le premier argument)</summary> 
        void SetSize(int rows, int columns);

        /// <summary>Récupère la valeur d'un élément d'une matrice.</summary> 
        double Get(int row, int column);

        /// <summary>Modifie la valeur d'un élément d'une matrice.</summary> 
        void Set(int row, int column, double value);

        /// <summary>Copier une matrice.</summary> 
        void Copy(IMatrix_DG matrix);

        /// <summary>Retourner le nombre de lignes.</summary>
        int GetRows();

        /// <summary>Retourner le nombre de colonnes.</summary>
        int GetColumns();
    }
}
