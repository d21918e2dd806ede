/*
 * Reads one ARXML file into two separate models and writes each back to its own file in the output
 * folder. The DomainModel path loads the file through a project file, prints the load messages and
 * then the package tree. The Entities path reads the same file into a fresh root, hands every
 * element of that root's tree to a state manager, and reports that count with the number of mapped
 * classes. Both paths share only the input path and the output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities;
using Dm = torneTec.ZalmeRa.DomainModel;
using En = torneTec.ZalmeRa.Entities.AUTOSAR403;

namespace torneTec.ZalmeRa.Start
{
    /// <summary>
    /// Reads an ARXML file into the DomainModel (through its project file) and into the Entities model
    /// (its AUTOSAR root, persisted on the ORM), prints the packages and elements that each read, and
    /// writes both back as ARXML.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no input path the program prints its usage and returns 2, while a full run
            // returns 0.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ZalmeRa.Start INPUT.arxml [OUTPUT-FOLDER]");
                return 2;
            }

            string input = Path.GetFullPath(args[0]);
            // Without a second argument the output goes to the current directory.
            string outputFolder = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
            Directory.CreateDirectory(outputFolder);

            Console.WriteLine("DomainModel: " + input);
            // The lambda gives the project file its root object, and Load fills it and returns the
            // protocol whose messages are printed.
            var file = new Dm.EntityFoundation.AutosarProjectFile(input, f => new Dm.AUTOSAR.AutosarTopLevelStructure.Autosar(f));
            var protocol = file.Load();
            foreach (var message in protocol.Messages)
            {
                Console.WriteLine("  " + message);
            }

            // The cast throws if the loaded root is not an IAutosar.
            var dmRoot = (Dm.AUTOSAR.AutosarTopLevelStructure.IAutosar)file.Root;
            foreach (var package in dmRoot.ArPackages)
            {
                PrintPackage(package, "  ");
            }

            string dmOutput = Path.Combine(outputFolder, "domainmodel.arxml");
            file.Save(dmOutput);
            Console.WriteLine("  written: " + dmOutput);

            Console.WriteLine("Entities: " + input);
            var enRoot = new En.AutosarTopLevelStructure.AUTOSAR(null);
            using (XmlReader reader = XmlReader.Create(input))
            {
                enRoot.ReadDocument(reader);
            }

            var model = new SoftwareSystemsMetadataSource().GetModel();
            var stateManager = new StateManager(null);
            // This counts every element that SubTree yields, the root included. A root with two
            // packages of one element each gives 5.
            int persisted = 0;
            foreach (var element in SubTree(enRoot))
            {
                stateManager.MakePersistent(element);
                persisted++;
            }

            Console.WriteLine("  ORM: " + model.Mappings.Count + " mapped classes, " + persisted + " persisted elements");
            foreach (var package in enRoot.ArPackages)
            {
                PrintPackage(package, "  ");
            }

            string enOutput = Path.Combine(outputFolder, "entities.arxml");
            // Indent makes the written ARXML readable line by line.
            using (XmlWriter writer = XmlWriter.Create(enOutput, new XmlWriterSettings { Indent = true }))
            {
                enRoot.WriteDocument(writer);
            }

            Console.WriteLine("  written: " + enOutput);
            return 0;
        }

        private static System.Collections.Generic.IEnumerable<PersistenceCapable> SubTree(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement element)
        {
            // Each element comes before its children's subtrees (pre-order), and the recursion
            // goes as deep as the tree.
            return new[] { element }.Concat(element.Children.SelectMany(SubTree));
        }

        /// <summary>
        /// Each nested package is indented two spaces more than its parent, with its elements
        /// listed by runtime type name and short name.
        /// </summary>
        private static void PrintPackage(Dm.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage package, string indent)
        {
            Console.WriteLine(indent + "package " + package.ShortName.Value);
            foreach (var element in package.Elements)
            {
                Console.WriteLine(indent + "  " + element.GetType().Name + " " + element.ShortName.Value);
            }

            foreach (var sub in package.ArPackages)
            {
                PrintPackage(sub, indent + "  ");
            }
        }

        /// <summary>
        /// This does the same as the DomainModel overload, but for the Entities package interface.
        /// </summary>
        private static void PrintPackage(En.GenericStructure.GeneralTemplateClasses.IARPackage package, string indent)
        {
            Console.WriteLine(indent + "package " + package.ShortName.Value);
            foreach (var element in package.Elements)
            {
                Console.WriteLine(indent + "  " + element.GetType().Name + " " + element.ShortName.Value);
            }

            foreach (var sub in package.ArPackages)
            {
                PrintPackage(sub, indent + "  ");
            }
        }
    }
}
