#pragma warning disable 1591

using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    [ContextID(101, 700, 280)]
    [DataContract(IsReference=true)]
    public class AsynchronousServerCallPoint
        : ServerCallPoint
        , IAsynchronousServerCallPoint
        , ISupportsDependencyDeletion
    {
        
        /// <summary>
        /// The descriptor pointing to the transient list of ReferencingResultPoints. Direct access of this element is highly discouraged!
        /// For more information see the documentation of the IReadOnlyListDescriptor interface.
        /// </summary>
        [TransientField]
        private ReadOnlyListDescriptor<IAsynchronousServerCallResultPoint> referencingResultPointsDescriptor;

        /// <summary>
        /// The result points that refer to this call point.
        /// For more information see the documentation of the <see cref="IReadOnlyListDescriptor{Type}"/> interface.
        /// </summary>
        /// <value>The ReferencingResultPoints.</value>
        public IReadOnlyListDescriptor<IAsynchronousServerCallResultPoint> ReferencingResultPoints
        {
            get
            {
                this.referencingResultPointsDescriptor = this.referencingResultPointsDescriptor ?? new ReadOnlyListDescriptor<IAsynchronousServerCallResultPoint>();
                if (!this.referencingResultPointsDescriptor.IsInitialized)
                {
                    this.referencingResultPointsDescriptor.Initialize(this, AsynchronousServerCallPoint.ReferencingResultPointsStatic, ReferencingResultPointsListGetter, false);
                }
                return this.referencingResultPointsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of ReferencingResultPoints
        /// </summary>
        /// <value>The ReferencingResultPoints descriptor.</value>
        public static IReadOnlyListDescriptorStatic ReferencingResultPointsStatic
        {
            get
            {
                IReadOnlyListDescriptorStatic descriptor = AsynchronousServerCallPointStatic.ReferencingResultPoints;
                if (descriptor == null)
                {
                    descriptor = new ReadOnlyListDescriptorStatic("ReferencingResultPoints");
                    AsynchronousServerCallPointStatic.ReferencingResultPoints = descriptor;
                }
                
                return descriptor;
            }
        }

        /// <summary>
        /// Retrieves a list of the inverse references to ReferencingResultPoints.
        /// </summary>
        private IEnumerable<IAsynchronousServerCallResultPoint> ReferencingResultPointsListGetter()
        {
            return GetProject().QueryElements<AsynchronousServerCallResultPoint>().ToList().Where((referencingResultPoint) => referencingResultPoint.AsynchronousServerCallPointRef.Value == this);
        }

        /// <summary>
        /// Is called when a reference was changed to this element
        /// </summary>
        /// <param name="refOwner">The new referrer</param> 
        public void NotifyReferenceCreated(BaseElement refOwner)
        {
            IAsynchronousServerCallResultPoint referencingResultPoint = refOwner as IAsynchronousServerCallResultPoint;
            if (referencingResultPoint != null)
            {
                this.NotifyCollectionChanged(this.ReferencingResultPoints, System.Collections.Specialized.NotifyCollectionChangedAction.Add, referencingResultPoint, true);
            }
        }

        /// <summary>
        /// Is called when a reference to this element was deleted
        /// </summary>
        /// <param name="refOwner">The former referrer</param> 
        public void NotifyReferenceDeleted(BaseElement refOwner)
        {
            IAsynchronousServerCallResultPoint referencingResultPoint = refOwner as IAsynchronousServerCallResultPoint;
            if (referencingResultPoint != null)
            {
                this.NotifyCollectionChanged(this.ReferencingResultPoints, System.Collections.Specialized.NotifyCollectionChangedAction.Remove, referencingResultPoint, true);
            }
        }

        /// <summary>
        /// Returns all elements that this element depends on and that require the delete of this element to be allowed.
        /// </summary>
        /// <returns>An enumerable of all blocking dependencies.</returns>
        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            return this.ReferringEntities.OfType<IAsynchronousServerCallResultPoint>();
        }


        /// <summary>
        /// Initializes a new instance of the AsynchronousServerCallPoint class, using the given owner.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        [GeneratedCode("AR", "")]
        public AsynchronousServerCallPoint(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name for new elements
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "AsynchronousServerCallPoint"; }
        }

        /// <summary>
        /// Initializes a new instance of the AsynchronousServerCallPoint class, using the given name and owner.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        /// <param name="owner">The owner of this element.</param>
        [GeneratedCode("AR", "")]
        public AsynchronousServerCallPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AsynchronousServerCallPoint class, using the data of an existing AsynchronousServerCallPoint.
        /// </summary>
        /// <param name="source">The source an existing element.</param>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected AsynchronousServerCallPoint(AsynchronousServerCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this element for the given owner.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AsynchronousServerCallPoint(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Parse the XML node and fill the element object with its information.
        /// </summary>
        /// <param name="node">The XML node containing the information.</param>
        /// <param name="protocol">The used XmlReadProtocol.</param>
        /// <param name="clearNonSplits">Clear non splits attribute.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        }

        /// <summary>
        /// Writes the element to XML.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">The project file being written.</param>
        /// <param name="writeNonSplits">Write non split properties.</param>
        /// <param name="splitKeyList">The split key list.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        /// <summary>
        /// Fill split key list with information.
        /// </summary>
        /// <param name="splitKeyList">Representing the split key list.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            string splitKey = string.Empty;
            string shortNameText = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;

            if (!string.IsNullOrEmpty(shortNameText))
            {
                splitKey = shortNameText;
            }

            string shortLabelText = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;

            if (!string.IsNullOrEmpty(shortLabelText))
            {
                splitKey += "," + shortLabelText;
            }

            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            
            if (!string.IsNullOrEmpty(this.ShortName.Value))
            {
                splitKey = this.ShortName.Value;
            }

            var shortLabelText = this.VariationPoint.Value != null ? this.VariationPoint.Value.ShortLabel.Value : null;

            if (!string.IsNullOrEmpty(shortLabelText))
            {
                splitKey += "," + shortLabelText;
            }

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptorList = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                descriptorList.Add(this.VariationPoint.Value.ShortLabel);
            }

            return descriptorList;
        }
    }



}

#pragma warning restore 1591
