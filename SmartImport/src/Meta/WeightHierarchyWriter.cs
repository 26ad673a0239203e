/*
 * Exports the weight group tree as XML, each node becoming a flat Table element with a new GUID,
 * its name, its slash-joined path and, below the root, its parent's GUID. GUIDs are made fresh on
 * every export, so they differ between runs.
 */
using System;
using System.Xml;
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport.Meta
{
    public static class WeightHierarchyWriter
    {
        /// <summary>
        /// Form from the last WriteToXML call; WriteXML reads the output path from it and
        /// PrintWgtTree logs to it, so it must be set first.
        /// </summary>
        static ImportForm _form;

        public static void WriteToXML(ImportForm form)
        {
            _form = form;

            // If BuildWgtGrpTree returns null (unknown database prefix), no file is written.
            TreeNode root = WeightHierarchyReader.BuildWgtGrpTree(_form);
            if (root == null)
            {
                GUIOutput.Log(_form, "No weight group tree found; nothing exported." + Environment.NewLine, true);
                return;
            }
            WriteXML(root);

        }

        /// <summary>
        /// Logs each node name indented by two spaces per depth, root at zero, depth first.
        /// </summary>
        private static void PrintWgtTree(TreeNode node, int level)
        {
            string prefix = "";
            for (int i = 0; i < level; i++)
            {
                prefix = prefix + " ";
            }

            prefix = prefix + node.Name;

            GUIOutput.Log(_form, prefix, true);
            GUIOutput.Log(_form, Environment.NewLine, true);

            level = level + 2;
            foreach (TreeNode m in node.Nodes)
            {
                PrintWgtTree(m, level);
            }

        }

        private static void WriteXML(TreeNode node)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };

            // Writes to the path in the form's export box, replacing any existing file.
            XmlWriter writer = XmlWriter.Create(_form.wgtExportFile.Text, settings);
            writer.WriteStartDocument();
            writer.WriteStartElement("SCon.DataLayer.Gen.GEN_Assemblies");

            WriteHierarchy(writer, node, "", "");

            writer.WriteFullEndElement();
            writer.WriteEndDocument();


            writer.Flush();
            writer.Close();
        }


        private static void WriteHierarchy(XmlWriter writer, TreeNode node, string parentAssemblyGUID, string parentFullAssemblyName)
        {
            // The Table element is closed before recursing, so children follow their parent as
            // siblings rather than nested inside it.
            writer.WriteStartElement("Table");


            string assemblyGUID = Guid.NewGuid().ToString();
            writer.WriteStartElement("AssemblyGUID");
            writer.WriteString(assemblyGUID);
            writer.WriteEndElement();

            writer.WriteStartElement("AssemblyName");
            writer.WriteString(node.Name);
            writer.WriteEndElement();

            // Example: child 110 of root 100 gets 100/110; the root gets just its name and no
            // ParentAssemblyGUID.
            string fullAssemblyName = parentFullAssemblyName == "" ? node.Name : $"{parentFullAssemblyName}/{node.Name}";
            writer.WriteStartElement("FullAssemblyName");
            writer.WriteString(fullAssemblyName);
            writer.WriteEndElement();

            if (parentAssemblyGUID != "")
            {
                writer.WriteStartElement("ParentAssemblyGUID");
                writer.WriteString(parentAssemblyGUID);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            foreach (TreeNode m in node.Nodes)
            {
                WriteHierarchy(writer, m, assemblyGUID, fullAssemblyName);
            }
        }
    }
}
