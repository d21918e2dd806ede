using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The assignment of splittable elements to project files: which files hold a split of an
    /// element, how splits are added and moved, and what the files are told.
    /// </summary>
    public static class Splittables
    {
        private static readonly ConditionalWeakTable<ISplittable, IAutosarProjectFile[]> StoredForMove = new ConditionalWeakTable<ISplittable, IAutosarProjectFile[]>();

        /// <summary>
        /// Tests whether exactly one project file holds the element.
        /// </summary>
        /// <param name="autosarProjectFileRefs">The project files of the element.</param>
        public static bool HasUniqueAutosarProjectFile(IORListDescriptor<IAutosarProjectFile> autosarProjectFileRefs)
        {
            return autosarProjectFileRefs.HasUniqueAutosarProjectFile();
        }

        /// <summary>
        /// Gets the project file that a new split goes to: the main split carrier of the owner
        /// carrier, else the owner's first file, else the project file of the element.
        /// </summary>
        /// <param name="splittable">The new element.</param>
        public static IAutosarProjectFile GetAutosarProjectFileForNewSplittable(ISplittable splittable)
        {
            var ownerCarrier = splittable.OwnerSplitCarrier;
            return ownerCarrier?.MainSplitCarrierRef.Value
                ?? ownerCarrier?.GetAutosarProjectFileRefs().FirstOrDefault()
                ?? splittable.GetProject()!;
        }

        /// <summary>
        /// Assigns a new splittable element, and its splittable children, to the project file for
        /// new splits if it has none yet; a carrier so assigned has that file as its main split carrier.
        /// </summary>
        /// <param name="splittable">The new element.</param>
        /// <param name="suppressEvent">Whether the project file is not told.</param>
        public static void InitSplitAutosarProjectFile(ISplittable splittable, bool suppressEvent)
        {
            if (!splittable.BareInternalGetAutosarProjectFileRefs().Any())
            {
                var file = GetAutosarProjectFileForNewSplittable(splittable);
                if (file != null)
                {
                    Assign(splittable, file, suppressEvent);
                    if (splittable is ISplitCarrier carrier && carrier.MainSplitCarrierRef.Value != file)
                    {
                        carrier.MainSplitCarrierRef.Set(file);
                    }
                }
            }
            foreach (var child in ChildSplittables(splittable))
            {
                InitSplitAutosarProjectFile(child, suppressEvent);
            }
        }

        /// <summary>
        /// Checks whether a split of the element can be added to a project file.
        /// </summary>
        public static ElementCheckResult CanAddSplitToAutosarProjectFile(ISplittable splittable, IAutosarProjectFile target)
        {
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }
            var result = splittable.CheckIsWriteable();
            if (result && !splittable.IsSplitable)
            {
                result = NotMovable(splittable, null, target);
            }
            return result;
        }

        /// <summary>
        /// Adds a split of the element to a project file. The owner carriers get a split there
        /// too; the splittable children that are in <paramref name="source"/> follow.
        /// </summary>
        /// <param name="splittable">The element.</param>
        /// <param name="target">The project file.</param>
        /// <param name="source">The file whose child splits follow the element, or null for none.</param>
        /// <param name="excludedChild">The child whose addition caused this one (its owners are added, it is not visited again).</param>
        public static void AddSplitToAutosarProjectFile(ISplittable splittable, IAutosarProjectFile target, IAutosarProjectFile? source = null, Guid excludedChild = default)
        {
            BaseElement.EvaluateResultForException(CanAddSplitToAutosarProjectFile(splittable, target));
            Assign(splittable, target, false);
            var ownerCarrier = splittable.OwnerSplitCarrier;
            if (ownerCarrier != null && ownerCarrier.IsSplitable && !ownerCarrier.BelongsToAutosarProjectFile(target))
            {
                AddSplitToAutosarProjectFile(ownerCarrier, target, null, splittable.SdId);
            }
            if (source == null)
            {
                return;
            }
            foreach (var child in ChildSplittables(splittable))
            {
                if (child.SdId != excludedChild && child.IsSplitable && child.BareInternalGetAutosarProjectFileRefs().Contains(source))
                {
                    AddSplitToAutosarProjectFile(child, target, source);
                }
            }
        }

        /// <summary>
        /// Checks whether the split of the element can move from one project file to another.
        /// </summary>
        public static ElementCheckResult CanMoveToAutosarProjectFile(ISplittable splittable, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            var result = CanAddSplitToAutosarProjectFile(splittable, target);
            if (result && (source == null || !splittable.BelongsToAutosarProjectFile(source)))
            {
                result = NotMovable(splittable, source, target);
            }
            return result;
        }

        /// <summary>
        /// Moves the split of the element, and of its children in the source file, from one
        /// project file to another.
        /// </summary>
        public static void MoveToAutosarProjectFile(ISplittable splittable, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            BaseElement.EvaluateResultForException(CanMoveToAutosarProjectFile(splittable, source, target));
            AddSplitToAutosarProjectFile(splittable, target, source);
            Remove(splittable, source, target);
        }

        /// <summary>
        /// Checks whether all splits of the element can move into one project file.
        /// </summary>
        public static ElementCheckResult CanMoveToThisAutosarProjectFileOnly(ISplittable splittable, IAutosarProjectFile target)
        {
            return CanAddSplitToAutosarProjectFile(splittable, target);
        }

        /// <summary>
        /// Moves all splits of the element and of its children into one project file.
        /// </summary>
        public static void MoveToThisAutosarProjectFileOnly(ISplittable splittable, IAutosarProjectFile target)
        {
            BaseElement.EvaluateResultForException(CanMoveToThisAutosarProjectFileOnly(splittable, target));
            var others = splittable.BareInternalGetAutosarProjectFileRefs().Where(f => f != target).ToList();
            AddSplitToAutosarProjectFile(splittable, target, null);
            foreach (var child in ChildSplittables(splittable))
            {
                if (child.IsSplitable)
                {
                    MoveToThisAutosarProjectFileOnly(child, target);
                }
            }
            foreach (var other in others)
            {
                Remove(splittable, other, target);
            }
        }

        /// <summary>
        /// Tells every project file of the carrier that its structure changed.
        /// </summary>
        /// <param name="carrier">The carrier.</param>
        public static void FireStructureChangedToAutosarProjectFiles(ISplitCarrier carrier)
        {
            foreach (var file in carrier.GetAutosarProjectFileRefs().ToList())
            {
                file.InternalFireStructureChanged(carrier);
            }
        }

        /// <summary>
        /// Called before the element moves to another owner: its splits and those of its children
        /// leave their project files; after the move they go to the files of the new owner.
        /// </summary>
        /// <param name="splittable">The element that moves.</param>
        public static void StoreForMove(ISplittable splittable)
        {
            var files = splittable.BareInternalGetAutosarProjectFileRefs().ToArray();
            StoredForMove.Remove(splittable);
            StoredForMove.Add(splittable, files);
            foreach (var file in files)
            {
                splittable.BareInternalRemoveAutosarProjectFileRef(file);
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, splittable);
            }
            if (splittable is ISplitCarrier carrier && carrier.MainSplitCarrierRef.Value != null)
            {
                carrier.MainSplitCarrierRef.Clear();
            }
            foreach (var child in ChildSplittables(splittable))
            {
                StoreForMove(child);
            }
        }

        /// <summary>
        /// Finishes a move prepared by <see cref="StoreForMove"/>: the element and its children
        /// get the project file of their new owner.
        /// </summary>
        /// <param name="splittable">The element that moved.</param>
        internal static void CompleteMove(ISplittable splittable)
        {
            if (!StoredForMove.TryGetValue(splittable, out _))
            {
                return;
            }
            StoredForMove.Remove(splittable);
            foreach (var child in ChildSplittables(splittable))
            {
                StoredForMove.Remove(child);
            }
            InitSplitAutosarProjectFile(splittable, false);
        }

        /// <summary>
        /// Builds the split key of an element told apart by its variation point: the name, and the
        /// short label of the variation point after a comma if it has one.
        /// </summary>
        /// <param name="name">The name part of the key.</param>
        /// <param name="variationPoint">The variation point, or null.</param>
        public static string NameSplitKey(string name, IVariationPoint? variationPoint)
        {
            var shortLabel = variationPoint?.ShortLabel.Value;
            return string.IsNullOrEmpty(shortLabel) ? name : name + "," + shortLabel;
        }

        /// <summary>
        /// Builds the split key that <see cref="NameSplitKey"/> gives for the element of an XML
        /// node, from the short label of its VARIATION-POINT.
        /// </summary>
        /// <param name="name">The name part of the key.</param>
        /// <param name="node">The XML node of the element.</param>
        public static string ParseVariationPointSplitKey(string name, XElement node)
        {
            var shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            return string.IsNullOrEmpty(shortLabel) ? name : name + "," + shortLabel;
        }

        /// <summary>
        /// Tests whether a reference of a splittable element is written into a project file: into
        /// every file that holds a split of its owner (all files if no file is given).
        /// </summary>
        /// <param name="descriptor">The reference.</param>
        /// <param name="autosarProjectFile">The project file that is written, or null.</param>
        public static bool WriteReference(IBaseDescriptor descriptor, IAutosarProjectFile? autosarProjectFile)
        {
            if (autosarProjectFile == null || !(descriptor is BaseDescriptor bound) || !bound.IsInitialized)
            {
                return true;
            }
            return !(bound.Owner is ISplittable owner) || !owner.IsSplitable || owner.BelongsToAutosarProjectFile(autosarProjectFile);
        }

        private static IEnumerable<ISplittable> ChildSplittables(ISplittable splittable)
        {
            return splittable is BaseElement element ? element.GetSplittables().Distinct().ToList() : Enumerable.Empty<ISplittable>();
        }

        private static void Assign(ISplittable splittable, IAutosarProjectFile file, bool suppressEvent)
        {
            if (splittable.BareInternalGetAutosarProjectFileRefs().Contains(file))
            {
                return;
            }
            splittable.BareInternalSetAutosarProjectFileRef(file);
            if (!suppressEvent)
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, splittable);
            }
        }

        private static void Remove(ISplittable splittable, IAutosarProjectFile file, IAutosarProjectFile replacement)
        {
            foreach (var child in ChildSplittables(splittable))
            {
                if (child.BareInternalGetAutosarProjectFileRefs().Contains(file))
                {
                    Remove(child, file, replacement);
                }
            }
            if (splittable is ISplitCarrier carrier && carrier.MainSplitCarrierRef.Value == file)
            {
                carrier.MainSplitCarrierRef.Set(replacement);
            }
            splittable.BareInternalRemoveAutosarProjectFileRef(file);
            file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, splittable);
        }

        private static ElementCheckResult NotMovable(ISplittable splittable, IAutosarProjectFile? source, IAutosarProjectFile target)
        {
            return new ElementCheckResult(() => FoundationMessages.SplitNotMovable(splittable, source, target));
        }
    }
}
