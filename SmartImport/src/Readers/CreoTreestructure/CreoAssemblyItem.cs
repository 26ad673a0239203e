/*
 * Reads a fixed-width Creo tree structure text file into a tree of assembly, part and other items.
 * The header line gives each column's start and end, found by trying several spellings of its
 * name, and each later line is cut at those positions. Leading whitespace in the model column
 * gives an item's depth, Levels remembers the latest assembly at each depth, and each item is
 * attached to the nearest assembly at a shallower depth. Results go to static Root and
 * CreoTreeItems, which each call resets, so only the last file read is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SmartImport.Readers.CreoTreestructure
{
    public static class CreoTreestructureReader
    {

        public static string FileName { get; set; } = "";
        /// <summary>
        /// Items keyed by model name; the first item with a given name is kept here, though every
        /// occurrence joins the tree.
        /// </summary>
        public static Dictionary<string, CreoTreestructureItem> CreoTreeItems { get; set; } = null;
        /// <summary>
        /// First assembly line in the file, taken as the tree's root.
        /// </summary>
        public static CreoAssemblyItem Root { get; set; } = null;

        /// <summary>
        /// Latest assembly seen at each indentation depth, indexed by the count of leading
        /// whitespace characters.
        /// </summary>
        private static CreoAssemblyItem[] Levels = new CreoAssemblyItem[100];




        public static bool ReadTreestructure(string fileName)
        {
            FileName = fileName;

            // A missing file returns false before the previous results are reset.
            if (!System.IO.File.Exists(FileName))
                return false;

            CreoTreeItems = new Dictionary<string, CreoTreestructureItem>();
            Root = null;
            Levels = new CreoAssemblyItem[100];

            // Read the file and display it line by line.  
            System.IO.StreamReader file =
               new System.IO.StreamReader(FileName);


            try
            {


                string headerLine = file.ReadLine();
                // Four spellings are tried in turn; all have the same length as PRO_MP_SOURCE,
                // which the end index below relies on.
                int pro_mp_sourceHeaderStartIdx = headerLine.IndexOf("PRO_MP_SOURCE");
                if (pro_mp_sourceHeaderStartIdx < 0)
                    pro_mp_sourceHeaderStartIdx = headerLine.IndexOf("PRO MP SOURCE");
                if (pro_mp_sourceHeaderStartIdx < 0)
                    pro_mp_sourceHeaderStartIdx = headerLine.IndexOf("Pro_Mp_Source");
                if (pro_mp_sourceHeaderStartIdx < 0)
                    pro_mp_sourceHeaderStartIdx = headerLine.IndexOf("Pro Mp Source");

                if (pro_mp_sourceHeaderStartIdx < 0)
                {
                    GUIOutput.Log("Error when reading Creo treestructure file: Unable to find 'PRO_MP_SOURCE' in header", true);
                    System.Windows.Forms.MessageBox.Show("Unable to find 'PRO_MP_SOURCE' in header.", "Error when reading Creo treestructure file");
                    return false;
                }

                // The column end starts one past the name, then moves over whitespace to the next
                // header's start. Example: PART_NAME at 0 followed by three spaces and X gives 10,
                // then 12.
                int pro_mp_sourceHeaderEndIdx = pro_mp_sourceHeaderStartIdx + "PRO_MP_SOURCE".Length + 1;
                while (Char.IsWhiteSpace(headerLine[pro_mp_sourceHeaderEndIdx])
                            &&
                        pro_mp_sourceHeaderEndIdx < headerLine.Length - 1)
                {
                    pro_mp_sourceHeaderEndIdx++;
                }



                int partNameHeaderStartIdx = headerLine.IndexOf("PART_NAME");
                if (partNameHeaderStartIdx < 0)
                    partNameHeaderStartIdx = headerLine.IndexOf("PART NAME");
                if (partNameHeaderStartIdx < 0)
                    partNameHeaderStartIdx = headerLine.IndexOf("Part_Name");
                if (partNameHeaderStartIdx < 0)
                    partNameHeaderStartIdx = headerLine.IndexOf("Part Name");

                if (partNameHeaderStartIdx < 0)
                {
                    GUIOutput.Log("Error when reading Creo treestructure file: Unable to find 'PART_NAME' in header.", true);
                    System.Windows.Forms.MessageBox.Show("Unable to find 'PART_NAME' in header.", "Error when reading Creo treestructure file");
                    return false;
                }




                int partNameHeaderEndIdx = partNameHeaderStartIdx + "PART_NAME".Length + 1;
                while (Char.IsWhiteSpace(headerLine[partNameHeaderEndIdx])
                            &&
                        partNameHeaderEndIdx < headerLine.Length - 1)
                {
                    partNameHeaderEndIdx++;
                }

                int modelHeaderStartIdx = headerLine.IndexOf("Model Name");
                // Each further spelling is tried only while no match has been found, and a final
                // negative result is rejected below.
                if (modelHeaderStartIdx < 0)
                    modelHeaderStartIdx = headerLine.IndexOf("Model_Name");
                if (modelHeaderStartIdx < 0)
                    modelHeaderStartIdx = headerLine.IndexOf("MODEL NAME");
                if (modelHeaderStartIdx < 0)
                    modelHeaderStartIdx = headerLine.IndexOf("MODEL_NAME");

                if (modelHeaderStartIdx < 0)
                {
                    GUIOutput.Log("Error when reading Creo treestructure file: Unable to find 'Model Name' in header.", true);
                    System.Windows.Forms.MessageBox.Show("Unable to find 'Model Name' in header.", "Error when reading Creo treestructure file");
                    return false;
                }

                // Unlike the other columns the end starts right after the name, then skips
                // whitespace the same way.
                int modelHeaderEndIdx = modelHeaderStartIdx + "Model Name".Length;
                while (Char.IsWhiteSpace(headerLine[modelHeaderEndIdx])
                            &&
                        modelHeaderEndIdx < headerLine.Length - 1)
                {
                    modelHeaderEndIdx++;
                }


                // read all lines (not header line)          
                file.ReadLine();
                // The line right after the header is read and discarded before this loop, so data
                // starts on the third line.
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();

                    // The model column runs from the line start to its end index and its leading
                    // whitespace count is the depth, e.g. four spaces before BOLT.PRT gives level
                    // 4. A line shorter than any column end makes Substring throw, and the read
                    // fails through the catch.
                    string modelColumn = line.Substring(0, modelHeaderEndIdx);
                    string trimmed = modelColumn.TrimStart();
                    int level = modelColumn.Length - trimmed.Length;

                    string modelName = line.Substring(0, modelHeaderEndIdx).Trim();
                    string partName = line.Substring(partNameHeaderStartIdx, partNameHeaderEndIdx - partNameHeaderStartIdx).Trim(); // trim trailing whitespace, leading are alredy trimmed
                    string proMpSource = line.Substring(pro_mp_sourceHeaderStartIdx, pro_mp_sourceHeaderEndIdx - pro_mp_sourceHeaderStartIdx).Trim(); // trim trailing whitespace, leading are alredy trimmed

                    CreoTreestructureItem item = null;

                    // The type comes from the upper-cased model name's ending: ASM, PRT or
                    // anything else.
                    if (modelName.ToUpper().EndsWith("ASM"))  // assembly
                    {
                        CreoAssemblyItem assemblyItem = new CreoAssemblyItem();
                        // Only the first assembly line becomes Root; later assemblies replace the
                        // entry for their depth in Levels, so deeper lines attach to them.
                        if (Root == null)
                            Root = assemblyItem;
                        assemblyItem.AssemblyName = modelName.Substring(0, modelName.Length - 4); // remove .ASM extension
                        Levels[level] = assemblyItem;
                        item = assemblyItem;
                    }

                    else if (modelName.ToUpper().EndsWith("PRT"))  // part
                    {
                        item = new CreoPartItem();
                    }
                    else // neiter part or assembly (shrinkwrap, form, etc.)
                    {
                        item = new CreoOtherItem();

                    }

                    item.ModelName = modelName;
                    item.PART_NAME = partName;
                    item.PRO_MP_SOURCE = proMpSource;

                    // Case-insensitive match; such items count as parameters and IsGeometry
                    // becomes false.
                    if (proMpSource.ToUpper().Contains("PARAMETERS"))  // all parameters not only user-parameters
                    {
                        item.IsParameters = true;
                    }

                    // Tree links are added for every line, before the duplicate-name check below.
                    AddItemToTree(item, level);

                    if (!CreoTreeItems.ContainsKey(item.ModelName))
                        CreoTreeItems.Add(item.ModelName, item);
                }


                // Success needs every line parsed; any exception logs and shows the message and
                // falls through to return false.
                return true;

            }
            catch (Exception ex)
            {
                string errOut = ex.Message;
                if (ex.InnerException != null)
                    errOut += Environment.NewLine + ex.InnerException.Message;
                GUIOutput.Log("Error when reading Creo treestructure file: " + errOut, true);
                System.Windows.Forms.MessageBox.Show(errOut, "Error when reading Creo treestructure file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                // Closes the file on every exit, including the early returns for a missing header.
                file.Dispose();
            }
            return false;

        }


        /// <summary>
        /// Walks down from the depth just above the item's own and takes the first recorded
        /// assembly. Example: an assembly at level 0 and a part at level 2 find nothing at 1 and
        /// attach to level 0. An item with no shallower assembly, such as the root, gets no parent.
        /// </summary>
        private static void AddItemToTree(CreoTreestructureItem item, int level)
        {
            CreoAssemblyItem parent = null;
            for (int l = level - 1; l >= 0; l--)
            {
                if (Levels[l] != null)
                {
                    parent = Levels[l];
                    break;
                }
            }

            if (parent != null)
            {
                item.Parent = parent;
                parent.Children.Add(item);
            }

        }

    }


    /// <summary>
    /// Common base for lines of the tree file: subclasses fix IsAssembly and IsPart, and
    /// ReadTreestructure fills only ModelName, PART_NAME, PRO_MP_SOURCE, IsParameters, Parent and,
    /// for assemblies, AssemblyName and Children.
    /// </summary>
    public abstract class CreoTreestructureItem
    {
        public abstract bool IsAssembly { get; }
        public abstract bool IsPart { get; }
        public bool IsParameters { get; set; } = false;   // parameter (not true model geometry)
        public bool IsGeometry
        {
            get
            {
                return !IsParameters;
            }
        }
        /// <summary>
        /// Null for the root and any item without a shallower assembly line.
        /// </summary>
        public CreoAssemblyItem Parent { get; set; }

        public string ModelName { get; set; } = "";
        public string PART_NAME { get; set; } = "";
        public string CurrentRep { get; set; } = "";
        public string WNC_NUMBER { get; set; } = "";
        public string PRO_MP_MASS { get; set; } = "";
        public string PRO_MP_DENSITY { get; set; } = "";
        public string PRO_MP_VOLUME { get; set; } = "";
        public string PTC_REPORTED_MATERIAL { get; set; } = "";
        public string MATERIAL_LINE_1 { get; set; } = "";
        public string MATERIAL_LINE_2 { get; set; } = "";
        public string PTC_ASSIGNED_MATERIAL { get; set; } = "";
        public string PRO_MP_SOURCE { get; set; } = "";

        protected CreoTreestructureItem()
        {
        }

    }


    public class CreoPartItem : CreoTreestructureItem
    {
        public CreoPartItem() : base()
        {
        }

        public override bool IsAssembly
        {
            get { return false; }
        }

        public override bool IsPart
        {
            get { return true; }
        }
    }


    public class CreoOtherItem : CreoTreestructureItem
    {
        public override bool IsAssembly
        {
            get { return false; }
        }

        public override bool IsPart
        {
            get { return false; }
        }

        public CreoOtherItem() : base()
        {
        }
    }


    /// <summary>
    /// Assembly node: AssemblyName is the model name without its last four characters, and Children
    /// collects items attached by AddItemToTree in file order.
    /// </summary>
    public class CreoAssemblyItem : CreoTreestructureItem
    {
        public CreoAssemblyItem() : base()
        {
        }

        public override bool IsAssembly
        {
            get { return true; }
        }

        public override bool IsPart
        {
            get { return false; }
        }

        public string AssemblyName { get; set; } = "";
        public List<CreoTreestructureItem> Children { get; set; } = new List<CreoTreestructureItem>();



    }
}
