using SmartImport.Readers.CreoTreestructure;
using SmartImport.Readers.DataStructures;
using SmartImport.Units.LengthUnits;
using SmartImport.Units.MassUnits;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SmartImport.Readers
{
    /// <summary>
    /// Reads a CAD assembly report in two passes. The first pass counts parts and records
    /// sub-assemblies and skipped parts. The second pass returns rows mapped to the import columns.
    /// </summary>
    public class CreoReader : DataReader
    {   
        private Dictionary<string, int> FieldOrder;

        public static string DensityCode { get; set; } = "";
        /// <summary>
        /// Static values are shared by every reader and overwritten by each new reader, so only one
        /// Creo import may run at a time.
        /// </summary>
        public static SmartImport.Forms.ImportForm CurrentForm { get; private set; } = null;
        public static Dictionary<string, List<Dictionary<string, object>>> CreoItems { get; set; } = null;

        /// <summary>
        /// These read the form text each time they are used, so they need CurrentForm to be set and
        /// can be null when the box is empty or not numeric.
        /// </summary>
        public static decimal? DensityUnderflow => Util.ConvertToNumeric(CurrentForm.creoDensityMinTextBox.Text);
        public static decimal? DensityOverflow => Util.ConvertToNumeric(CurrentForm.creoDensityMaxTextBox.Text);
        public static bool CheckForPolarisDuplicates => CurrentForm.creoMoveDuplicatesToTempCheckBox.Checked;

        public int FileLineNo { get; private set; }
        public StreamReader StreamReader { get { return al; } }
        public List<string> SubAssembliesToImportDirectlyDefinitions { get; set; }
        public List<string> PartsToSkipDefinitions { get; set; }
        public Dictionary<string, CreoSubAssembly> ImportAsSubAssemblies { get; set; }
        public List<CreoItem> PartsToSkip { get; set; }
        private string DirectlyImportedSubAssembliesList { get; set; }
        private string SkippedPartsList { get; set; }
        public int NumPartsInDirectlyImportedSubAssemblies { get; set; }
        public int NumSkippedParts { get; set; }

        //Creo allows up to 17 decimal places of accuracy.
        //Need to convert weird units like inches to kg and convert to decimal to
        //get the actual representational value
#pragma warning disable IDE1006 // Naming Styles
        private static double? maxWeightInKgs = null;
        private static double? maxXInMeters = null;
        private static double? maxYInMeters = null;
        private static double? maxZInMeters = null;

        public static double? MaxWeightInKgs { get => maxWeightInKgs; private set => maxWeightInKgs = value; }
        public static double? MaxXInMeters { get => maxXInMeters; private set => maxXInMeters = value; }
        public static double? MaxYInMeters { get => maxYInMeters; private set => maxYInMeters = value; }
        public static double? MaxZInMeters { get => maxZInMeters; private set => maxZInMeters = value; }
        public static string AssemblyNameCodeType { get; set; } = "";
#pragma warning restore IDE1006 // Naming Styles

        /// <summary>
        /// Everything is set up here: filters, limits, the first pass and reopening for the second
        /// pass. If IsValidReader is set to false, the object must not be read.
        /// </summary>
        public CreoReader(string _file, SmartImport.Forms.ImportForm _form, string _DBTable, FormatError _ferror, bool preView = false)
            : base(_file, _form, _DBTable, _ferror)
        {
            CurrentForm = _form;
            CreoItems = new Dictionary<string, List<Dictionary<string, object>>>();
            PartsToSkipDefinitions = ObtainItemFiltersFromGivenUserInput(_form.creoPartsToSkipTextBox.Text);

            SubAssembliesToImportDirectlyDefinitions = ObtainItemFiltersFromGivenUserInput(_form.creoSubAssembliesToImportDirectlyTextBox.Text);
            //If the user wants to import according to the CREO assembly hierarchy this is how we do it
            //1) Get the list of assemblies that should be imported
            //2) Skip importing any parts within the assemblies.
            //3) Just add the assemblies as extra columns onto the parts within the Creo structures dictionary when reading the assembly file
            //This hack add to the list of assemblies since the default is "import as whole assemblies" and there isn't by default just an "import whole assemblies"
            //option
            if (_form.creoImportFromAssemblyHierarchyCheckBox.Checked)
            {
                try
                {
                    // A hierarchy file that cannot be read makes the reader invalid and stops all
                    // further setup.
                    if (!CreoTreestructureReader.ReadTreestructure(_form.creoAssemblyHierarchyFileTextBox.Text))
                    {
                        GUIOutput.Message("Can't open tree structure file: " + _form.creoAssemblyHierarchyFileTextBox.Text + " as text file.");
                        IsValidReader = false;
                        return;
                    }
                    foreach (var item in CreoTreestructureReader.CreoTreeItems.Values)
                    {
                        if (item is CreoAssemblyItem && ((CreoAssemblyItem)item).IsParameters)
                        {
                            //Don't need to import where each assembly is located in the hierarchy,
                            //just import each specified assembly as a whole assembly and treat it as a sub assembly
                            if (!SubAssembliesToImportDirectlyDefinitions.Contains(((CreoAssemblyItem)item).PART_NAME))
                                SubAssembliesToImportDirectlyDefinitions.Add(((CreoAssemblyItem)item).AssemblyName);
                        }
                    }
                }
                catch (Exception e)
                {
                    GUIOutput.Message("Can't open tree structure file: " + _form.creoAssemblyHierarchyFileTextBox.Text + " as text file." + System.Environment.NewLine + e.Message + System.Environment.NewLine + e.StackTrace);
                    IsValidReader = false;
                    return;
                }
            }

            ImportAsSubAssemblies = new Dictionary<string, CreoSubAssembly>();
            PartsToSkip = new List<CreoItem>();
            FileLineNo = 0;
            // The limits are static, so they are reset to stop a previous import's values carrying
            // over when a box is empty.
            MaxWeightInKgs = null;
            MaxXInMeters = null;
            MaxYInMeters = null;
            MaxZInMeters = null;

            var lbsConverter = new LbsConverter();
            var inchesConverter = new InchConverter();
            // The form values are entered in pounds and inches and turned into kg and metres by
            // dividing by the converter multiplier.
            double? maxWeight = Util.ConvertToNumberType(form.creoMaxWeightTextBox.Text);
            if (maxWeight != null)
                MaxWeightInKgs = maxWeight / lbsConverter.Multiplier;
            double? maxX = Util.ConvertToNumberType(form.creoMaxXTextBox.Text);
            if (maxX != null)
                MaxXInMeters = maxX / inchesConverter.Multiplier;
            double? maxY = Util.ConvertToNumberType(form.creoMaxYTextBox.Text);
            if (maxY != null)
                MaxYInMeters = maxY / inchesConverter.Multiplier;
            double? maxZ = Util.ConvertToNumberType(form.creoMaxZTextBox.Text);
            if (maxZ != null)
                MaxZInMeters = maxZ / inchesConverter.Multiplier;

            try
            {
                al = File.OpenText(@file);
            }
            catch (Exception e)
            {
                GUIOutput.Message("Can't open " + @file + " as text file" + System.Environment.NewLine + e.Message + System.Environment.NewLine + e.StackTrace);
            }
            if (al == null)
            {
                IsValidReader = false;
                return;
            }
            // num_rows counts part lines only, not sub-assembly header lines.
            num_rows = 0;

            string fileLine = ReadFileLine();
            while (fileLine != null)
            {
                // This is called for every line before the part test, so the current sub-assembly
                // is known when a part line is counted.
                CreoItem.ParseSubAssembly(fileLine, this, num_rows);
                if (CreoItem.LineContainsPart(fileLine))
                {
                    num_rows++;
                    //PartsInSubAssemblies
                    if (ImportAsSubAssemblies.ContainsKey(CreoItem.CREO_SUB_ASSEMBLY))
                    {
                        NumPartsInDirectlyImportedSubAssemblies++;
                    }
                    CreoItem item = new CreoItem(fileLine, this, num_rows);
                    if (item.ErrorState == true)
                    {
                        GUIOutput.Message(string.Format("Unable to parse creo item at row {0}", num_rows));
                        // A part line that cannot be parsed stops setup after the first pass, and
                        // the file is not reopened.
                        al.Close();
                        IsValidReader = false;
                        return;
                    }
                    if (SkipPart(item.PartName))
                    {
                        NumSkippedParts++;
                        PartsToSkip.Add(item);
                    }
                }
                fileLine = ReadFileLine();
            }
            // Summary strings are built after the whole first pass, once every sub-assembly and
            // skipped part is known.
            al.Close();
            //Print Log info about directly imported sub-assemblies and skipped parts
            int numSubAssemblies = 0;
            StringBuilder SubAssemblyInfo = new StringBuilder();
            var enumerator = ImportAsSubAssemblies.GetEnumerator();
            while (enumerator.MoveNext()) //This is name of assembly, starting at the top of it's line
            {
                if (enumerator.Current.Value == null) continue; //If this sub-assembly is dirty then it should just be recreated when we read it the second time, so we shouldn't even be able to get here
                numSubAssemblies++;
                SubAssemblyInfo.Append(enumerator.Current.Key + ","); //name may also be a parameter to the assembly
            }
            // Removes the trailing comma, so "A,B," becomes "A,B".
            if (SubAssemblyInfo.Length > 0) SubAssemblyInfo.Remove(SubAssemblyInfo.Length - 1, 1);
            DirectlyImportedSubAssembliesList = SubAssemblyInfo.ToString();
            StringBuilder SkippedPartsInfo = new StringBuilder();
            foreach (var item in PartsToSkip)
            {
                SkippedPartsInfo.Append(item.PartName + ",");
            }
            if (SkippedPartsInfo.Length > 0) SkippedPartsInfo.Remove(SkippedPartsInfo.Length - 1, 1);
            SkippedPartsList = SkippedPartsInfo.ToString();

            //Add Additional info to print to Log
            AdditionalInfoFromReader = "";
            if (NumPartsInDirectlyImportedSubAssemblies > 0)
            {
                AdditionalInfoFromReader += string.Format("{0}{1} parts in {2} directly imported sub-{3}",
                    System.Environment.NewLine, NumPartsInDirectlyImportedSubAssemblies, numSubAssemblies, (numSubAssemblies < 2 ? "assembly." : "assemblies."));
            }
            if (NumSkippedParts > 0)
            {
                string item = NumSkippedParts == 1 ? "part" : "parts";
                AdditionalInfoFromReader += string.Format("{0}Skipped {1} {2}",
                    System.Environment.NewLine, NumSkippedParts, item);
            }

            //Open file up again to read it a second time since we now know which sub-assemblies are 'dirty'
            FileLineNo = 0; ;
            // The second pass starts from the top with the line counter reset. GetFieldOrder needs
            // FileHeaders, which come from the static Creo field list.
            al = File.OpenText(@file);
            GetFieldOrder();
        }

        public bool ImportSubAssemblyDirectly(string subAssembly)
        {
            // A sub-assembly is imported whole only when it matches a definition and the group
            // filter is "All" or equals the current weight group.
            if (!IsItemInGivenDefinitions(subAssembly, SubAssembliesToImportDirectlyDefinitions)) return false;
            if (CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString == "All") return true;
            if (CreoItem.SHIPWEIGHT_WGTGRP == CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString) return true;
            return false;
        }
        public bool SkipPart(string part)
        {
            return IsItemInGivenDefinitions(part, PartsToSkipDefinitions);
        }
        /// <summary>
        /// Returns true if the given item is part of the given list of item definitions.
        /// Item definitions can be normal or can be regex style asterisk separated styles indicating
        /// whether a part should be filtered by containing a certain text block or starting/ending
        /// with a certain string
        /// </summary>
        /// <param name="definitions">List of item definitions</param>
        /// <param name="item">The item we are looking for</param>
        /// <returns></returns>
        private bool IsItemInGivenDefinitions(string item, List<string> definitions)
        {
            // Patterns: "ABC" matches exactly, "*ABC*" contains, "ABC*" starts with, "*ABC" ends
            // with. Every '*' is stripped, so "A*B" matches nothing.
            foreach (var itemDefn in definitions)
            {
                if (!itemDefn.Contains("*") && item == itemDefn) return true; //Not using regex
                if (itemDefn.StartsWith("*") && itemDefn.EndsWith("*"))
                {
                    string block = itemDefn.Replace("*", "");
                    if (item.Contains(block)) return true;
                    continue;
                }
                if (itemDefn.EndsWith("*"))
                {
                    string endingBit = itemDefn.Replace("*", "");
                    if (item.StartsWith(endingBit)) return true;
                    continue;
                }
                if (itemDefn.StartsWith("*"))
                {
                    string startingBit = itemDefn.Replace("*", "");
                    if (item.EndsWith(startingBit)) return true;
                }
            }
            return false;
        }

        private List<string> ObtainItemFiltersFromGivenUserInput(string groupList)
        {
            // An empty input gives an empty list, so matching against it always returns false.
            if (groupList == "") return new List<string>(); //We want for-each loops to process without breaking
            // Commas and spaces both separate entries, so "P1, P2" gives ["P1","P2"].
            return groupList.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }


        public string ReadFileLine()
        {
            string line = al.ReadLine();
            FileLineNo++;
            // Lines are upper-cased so that names and field tests compare without regard to case.
            if (line != null) return line.ToUpper();
            return null;
        }

        private void InitItemRow()
        {
            ItemRow = new List<string>();
            // The row gets one empty slot per mapping row, so an unmapped column is exported as
            // "".
            for (int i = 0; i < NumMappings; ++i) ItemRow.Add("");
        }
        private int NumMappings { get; set; }

        private void GetFieldOrder()
        {
            DensityCode = "";
            FieldOrder = new Dictionary<string, int>();
            NumMappings = form.listView1.Items.Count;
            ItemRow = new List<string>(NumMappings);
            InitItemRow();
            for (int i = 0; i < form.listView1.Items.Count; i++)
            {
                var item = form.listView1.Items[i];
                string str = item.SubItems[11].Text.ToUpper();
                if (str == "DENSITY")
                    DensityCode = item.SubItems[2].Text;
                // A mapping counts when either the field name or its "_MASTER" form is a known
                // header. A repeated name in the mapping would throw on Add.
                if (FileHeaders.Contains(str) || FileHeaders.Contains(str + "_MASTER")) //have to test for xxx header and xxx_master header
                {
                    FieldOrder.Add(str, i);
                }
            }
        }
        public static void ReadInitialMapping(SmartImport.Forms.ImportForm form)
        {
            SmartImport.Format_Settings.SWIXML.ReadSWIXML(Directory.GetCurrentDirectory() + "\\CreoImport.swi.xml", form);
        }

        private List<string> ItemRow  { get; set; }
        public override List<string> GetNextRow()
        {
            // An empty list marks the end of data, and null marks a parse failure.
            if (al.EndOfStream) return new List<string>(0);
            CreoItem item;
            while (true)
            {
                string fileLine = ReadFileLine();
                while (fileLine != null)
                {
                    // A sub-assembly chosen for whole import is returned as one row at its header
                    // line, in place of its parts.
                    if (CreoItem.ParseSubAssembly(fileLine, this, num_rows))
                    {
                        //If we get here than it means we just read a subassembly
                        //and we need to return it.
                        CreoSubAssembly assembly = ImportAsSubAssemblies[CreoItem.CREO_SUB_ASSEMBLY];
                        InitItemRow();
                        foreach (var entry in FieldOrder)
                        {
                            string field = entry.Key;
                            int order = entry.Value;
                            string val = assembly.ValueOfField(field);
                            ItemRow[order] = val;
                        }
                        return ItemRow;
                    }
                    if (CreoItem.LineContainsPart(fileLine)) break;
                    fileLine = ReadFileLine();
                }
                if (fileLine == null) return new List<string>(0);

                item = new CreoItem(fileLine, this, NumRows);
                if (item.ErrorState == true)
                {
                    form.txtLog.AppendText("Creo import failed." + System.Environment.NewLine);
                    return null;
                }
                //Give option to filter out certain parts
                if (SkipPart(item.PartName))
                {
                    PartsToSkip.Add(item);
                    continue;
                }
                //If the item is part of a sub-assembly skip it.  We write the sub-assembly instead when we get to it
                //As long as the GUI option is chosen to import whole assemblies - default GUI option
                if (ImportAsSubAssemblies.ContainsKey(CreoItem.CREO_SUB_ASSEMBLY)) continue;
                break;
            }
            InitItemRow();
            foreach (var entry in FieldOrder)
            {
                string field = entry.Key;
                int order = entry.Value;
                string val = item.ValueOfField(field);
                ItemRow[order] = val;
            }
            // When an assembly-name code is set, the current sub-assembly name is added as an
            // extra trailing column, unless the last mapped value already equals it.
            if(AssemblyNameCodeType != "")
            if (ItemRow[ItemRow.Count - 1] != CreoItem.CREO_SUB_ASSEMBLY)
                    ItemRow.Add(CreoItem.CREO_SUB_ASSEMBLY);

            return ItemRow;
        }


        protected override List<string> GetFileHeaders()
        {
            return new List<string>(CreoItem.CreoFields);
        }

        /// <summary>
        /// Not used for this format; rows come only from GetNextRow.
        /// </summary>
        protected override string GetNextLine()
        {
            return "";
        }

        public override void PostImport()
        {
            if (DirectlyImportedSubAssembliesList != "")
            {
                GUIOutput.Log(form, "Directly imported sub-assemblies: " + DirectlyImportedSubAssembliesList, true);
            }
            if (SkippedPartsList != "")
            {
                GUIOutput.Log(form, "Skipped parts: " + SkippedPartsList, true);
            }
        }
    }
}
