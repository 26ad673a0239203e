/*
 * Declares a parameter store keyed by int id. The typed getters and setters for int, double, bool,
 * string, untyped object and color all take that id, and GetParamCount returns a count for an int
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IContext_dg: IUnk
    {
        #region Methods

        int GetParamCount(
            int type);

        int GetInt(
            int id);

        void SetInt(
            int id,
            int val);

        double GetDouble(
            int id);

        void SetDouble(
            int id,
            double val);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetBool(
            int id);

        void SetBool(
            int id,
            [MarshalAs(UnmanagedType.U1)]
            bool val);

        string GetString(
            int id);

        void SetString(
            int id,
            string val);

        object Get(
            int id);

        void Set(
            int id,
            object param);

        /// <summary>
        /// Colors are passed as System.ValueType, so a struct given to SetColor is boxed, and the
        /// caller must unbox the result of GetColor by casting it back to the concrete struct type.
        /// </summary>
        System.ValueType GetColor(
            int id);

        void SetColor(
            int id,
            System.ValueType clr);

        #endregion 
    }
}
