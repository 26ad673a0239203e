/*
 * Creo item built from one part line, its reader and start line, adding nothing to CreoItem.
 */
using System;

namespace SmartImport.Readers.DataStructures
{
    public class CreoSubAssembly : CreoItem
    {
        public CreoSubAssembly(String partLine, CreoReader creoReader, int itemStartLine)
            : base(partLine, creoReader, itemStartLine)
        { }
    }
}
