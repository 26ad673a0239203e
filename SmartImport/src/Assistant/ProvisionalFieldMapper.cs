/*
 * Suggests which input file column headers feed which target fields. CreateMapping builds a static
 * dictionary from each target name to its accepted header spellings, plus code fields C01 to C99.
 * FieldsInOrder wraps each entry in a MappingEntity on first use. GetSuggestedMapping offers each
 * header to the still-unmapped entities in turn, and the first entity that accepts it claims it.
 * Entity state and FoundUnitWeight are static, so they persist across calls until Clear is called.
 */
using System;
using System.Collections.Generic;

namespace SmartImport.Assistant
{
    /// <summary>
    /// One target field with its accepted spellings and, once claimed, the input column bound to
    /// it. Each entity binds at most one column.
    /// </summary>
    public class MappingEntity
    {
        public bool IsMapped { get; set; }
        public string ShipWeightField { get; set; }
        public string InputFileField { get; set; }
        public List<string> SuggestedMappings { get; set; }

        public MappingEntity(string shipWeightField, List<string> suggestedMappings)
        {
            ShipWeightField = shipWeightField;
            SuggestedMappings = suggestedMappings;
        }

        /// <summary>
        /// Tries the matching rules in order. On the first success it records the header and sets
        /// IsMapped, and any later call then returns false without changing anything. It returns
        /// false when no rule fits.
        /// </summary>
        public bool SuggestMapping(string inputFileField)
        {
            if (IsMapped)
            {
                return false;
            }

            // Once a unit weight column has been claimed, the WEIGHT entity refuses every header,
            // because "Weight" and "Mass" are also unit weight spellings.
            if (ShipWeightField.ToUpper() == "WEIGHT" && ProvisionalFieldMapper.FoundUnitWeight)
            {
                return false;
            }

            foreach (var field in SuggestedMappings)
            {
                // Exact spelling match ignoring case, e.g. a header "desc." matches "Desc.".
                if (inputFileField.ToUpper() == field.ToUpper())
                {
                    InputFileField = inputFileField;
                    IsMapped = true;
                    return true;
                }

                // Headers carrying both brackets, neither at the very start, are compared by the
                // text before the first bracket: "Weight [t]" gives "Weight " and, trimmed,
                // matches "Weight".
                var o = inputFileField.IndexOf('[');
                var c = inputFileField.IndexOf(']');
                if (o > 0 && o < inputFileField.Length && 
                    c > 0 && c < inputFileField.Length)
                {
                    int pos = Math.Min(o, c);
                    // Equivalent to taking the first pos characters.
                    var s = inputFileField.Substring(0, inputFileField.Length - (inputFileField.Length - pos));
                    if (s.Trim().ToUpper() == field.ToUpper())
                    {
                        InputFileField = inputFileField;
                        IsMapped = true;
                        return true;
                    }
                }
            }

            // This rule compares the target name itself, not its spelling list.
            var handlableSWField = ShipWeightField;
            var handlableInputFileField = inputFileField;

            var possibleShipWeightField = handlableSWField.ToUpper();
            var possibleInputFileField = handlableInputFileField.ToUpper();
            // Either name may be a prefix of the other, e.g. "Desc" matches "Description". An
            // empty input field matches no field here.
            if (possibleInputFileField.Length > 0 &&
                (possibleShipWeightField.StartsWith(possibleInputFileField) || possibleInputFileField.StartsWith(possibleShipWeightField)))
            {
                // Headers containing VCG, LCG or TCG skip the prefix rule; for example, "VCG_MIN"
                // would otherwise pass the VCG entity's prefix test.
                if (!possibleInputFileField.Contains("VCG") && !possibleInputFileField.Contains("LCG") && !possibleInputFileField.Contains("TCG"))
                {
                    InputFileField = inputFileField;
                    IsMapped = true;
                    return true;
                }
            }

            // For code fields such as "C07", the first three characters may appear anywhere in the
            // header, e.g. "COST C07 (EUR)".
            if (ShipWeightField.ToUpper().StartsWith("C") && ShipWeightField.Length > 2)
            {
                var c = ShipWeightField.ToUpper().Substring(0, 3);
                if (inputFileField.ToUpper().Contains(c))
                {
                    InputFileField = inputFileField;
                    IsMapped = true;
                    return true;
                }
            }

            return false;
        }
    }

    public static class ProvisionalFieldMapper
    {
        /// <summary>
        /// Spelling lists, tried in the order listed. "Number" is in both the ItemNo and NoOff
        /// lists, so a "Number" header goes to whichever unmapped entity is offered it first.
        /// </summary>
        private static readonly string[] ProjectID = { "ProjectID", "ProjectId", "Project ID", "Project Id", "ProjectName", "Project Name", "Project",  "ShipName", "Ship Name" };
        private static readonly string[] WgtGrp = { "WgtGrp", "Wgt Grp", "WgtGrp.", "Wgt.Grp", "Wgt.Grp.", "Wgt. Grp.", "Wgt. Grp.", "Weight Group", "WeightGroup", "SWBS", "WTGRP" };
        private static readonly string[] ItemNo = { "ItemNo", "ItemNum", "Number" };
        private static readonly string[] Description = { "Description", "Desc", "Desc.", "Des", "Des." };
        private static readonly string[] NoOff = { "NoOff", "NoOf", "Number", "NumberOf" };
        private static readonly string[] Factor = { "Factor" };
        private static readonly string[] Length = { "Length" };
        private static readonly string[] Width = { "Width" };
        private static readonly string[] UnitWeight = { "UnitWeight", "UnitMass", "Weight", "Mass" };
        private static readonly string[] Weight = { "Weight", "Mass" };
        private static readonly string[] VCG = { "VCG", "ZCG", "Z" };
        private static readonly string[] VCG_min = { "VCG_min", "ZCG_min", "Z_min" };
        private static readonly string[] VCG_max = { "VCG_max", "ZCG_max", "Z_max" };
        private static readonly string[] LCG = { "LCG", "XCG", "X" };
        private static readonly string[] LCG_min = { "LCG_min", "XCG_min", "X_min" };
        private static readonly string[] LCG_max = { "LCG_max", "XCG_max", "X_max" };
        private static readonly string[] TCG = { "TCG", "YCG", "Y" };
        private static readonly string[] TCG_min = { "TCG_min", "YCG_min", "Y_min" };
        private static readonly string[] TCG_max = { "TCG_max", "YCG_max", "Y_max" };

        /// <summary>
        /// Filled by CreateMapping and keyed by target field name.
        /// </summary>
        private static Dictionary<string, List<string>> _mapping = null;



        /// <summary>
        /// Null until first access and again after Clear.
        /// </summary>
        private static List<MappingEntity> _fieldsInOrder = null;

        public static List<MappingEntity> FieldsInOrder
        {
            get
            {
                if (_fieldsInOrder == null)
                {
                    _fieldsInOrder = CreateMappingSpace();
                }
                return _fieldsInOrder;
            }
        }

        /// <summary>
        /// The next FieldsInOrder access builds fresh, unmapped entities. Without this call,
        /// matches from an earlier file stay in place and those entities refuse new headers.
        /// </summary>
        public static void Clear()
        {
            _fieldsInOrder = null;
            ProvisionalFieldMapper.FoundUnitWeight = false;
        }

        /// <summary>
        /// Creates one entity per dictionary entry in enumeration order. Each entity holds the same
        /// spelling list object as the dictionary.
        /// </summary>
        private static List<MappingEntity> CreateMappingSpace()
        {
            var mapping = CreateMapping();
            var mappingSpace = new List<MappingEntity>(mapping.Count);
            foreach (var kv in mapping)
            {
                var swFieldKey = kv.Key;
                var inputFileFieldValue = kv.Value;
                if (swFieldKey != null && inputFileFieldValue != null)
                {
                    var e = new MappingEntity(swFieldKey, inputFileFieldValue);
                    mappingSpace.Add(e);
                }
            }
            return mappingSpace;
        }

        /// <summary>
        /// A header that no entity accepts is left out. The result lists every mapped entity,
        /// including ones mapped by earlier calls since the last Clear, so an empty header list
        /// returns only those earlier mappings.
        /// </summary>
        public static Dictionary<string, string> GetSuggestedMapping(List<string> inputFileFields)
        {
            var mapping = new Dictionary<string, string>();
            

            foreach (var excelField in inputFileFields)
            {
                foreach (var e in FieldsInOrder)
                {
                    if (e.IsMapped == false)
                    {
                        if (e.SuggestMapping(excelField))
                        {
                            // Setting the flag here makes the WEIGHT entity refuse all later
                            // headers.
                            if (e.ShipWeightField.ToUpper() == "UNITWEIGHT")
                            {
                                FoundUnitWeight = true;
                            }
                            // Stops offering this header once claimed, so one header binds to at
                            // most one entity.
                            break;
                        }
                    }
                }
            }
            foreach (var e in FieldsInOrder)
            {
                if (e.IsMapped)
                {
                    mapping.Add(e.ShipWeightField, e.InputFileField);
                }
            }
            return mapping;
        }

        private static bool MapExcelFieldWithDBFields(string excelField, string DBField)
        {
            if (_mapping == null)
            {
                CreateMapping();
            }

            if (_mapping.ContainsKey(DBField.ToUpper()))
            {
                return false;
            }

            if (IsCodeField(DBField))
            {
                if (excelField.ToUpper().StartsWith(DBField.ToUpper()))
                {
                    return true;
                }
                else if (excelField.ToUpper().EndsWith(DBField.ToUpper()))
                {
                    return true;
                }
                else if (excelField.ToUpper().Contains(string.Format(" {0} ", DBField.ToUpper())))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            if (!_mapping.ContainsKey(DBField.ToUpper()))
            {
                return false;
            }

            return ListContainsField(excelField.ToUpper(), _mapping[DBField.ToUpper()]);
        }

        /// <summary>
        /// Set by GetSuggestedMapping, read by MappingEntity.SuggestMapping, and reset only by
        /// Clear.
        /// </summary>
        public static bool FoundUnitWeight { get; set; } = false;

        private static bool ListContainsField(string excelField, List<string> list)
        {
            foreach (var field in list)
            {
                if (excelField.ToUpper() == field.ToUpper())
                {
                    return true;
                }
                else if (excelField.ToUpper().StartsWith(field))
                {
                    return true;
                }
                else if (excelField.ToUpper().EndsWith(field))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True for any three-character name starting with C in either case, e.g. "c12", and also
        /// "CAT".
        /// </summary>
        private static bool IsCodeField(string field)
        {
            if (field.Length != 3)
            {
                return false;
            }
            return field.ToUpper().StartsWith("C");
        }

        /// <summary>
        /// Replaces the static dictionary on every call and returns it. Each named target gets its
        /// own copy of its spelling array.
        /// </summary>
        private static Dictionary<string, List<string>> CreateMapping()
        {
            _mapping = new Dictionary<string, List<string>>
            {
                { "ProjectID", new List<string>(ProjectID) },
                { "WgtGrp", new List<string>(WgtGrp) },
                { "ItemNo", new List<string>(ItemNo) },
                { "Description", new List<string>(Description) },
                { "NoOff", new List<string>(NoOff) },
                { "Factor", new List<string>(Factor) },
                { "Length", new List<string>(Length) },
                { "Width", new List<string>(Width) },
                { "UnitWeight", new List<string>(UnitWeight) },
                { "Weight", new List<string>(Weight) },
                { "VCG", new List<string>(VCG) },
                { "VCG_min", new List<string>(VCG_min) },
                { "VCG_max", new List<string>(VCG_max) },
                { "LCG", new List<string>(LCG) },
                { "LCG_min", new List<string>(LCG_min) },
                { "LCG_max", new List<string>(LCG_max) },
                { "TCG", new List<string>(TCG) },
                { "TCG_min", new List<string>(TCG_min) },
                { "TCG_max", new List<string>(TCG_max) }
            };

            // Adds C01 through C99; the "00" format pads, so 7 gives "C07". Each code field
            // accepts only its own name as a spelling.
            for (var i = 1; i < 100; i++)
            {
                var field = string.Format("C{0}", i.ToString("00"));
                _mapping.Add(field, new List<string>
                {
                    field
                });
            }

            return _mapping;
        }
    }
}
