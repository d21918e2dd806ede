/*
 * Connects an R-Port com spec to one persistency data element of the port's interface and an
 * optional init value, and handles reading and splitting across project files.
 * TrySetRelatedInterfaceElement accepts an element only if the owning port's interface owns it.
 * ReadFromXml lets the read protocol decide whether this read owns the non-split content, then
 * reads DATA-ELEMENT-REF and the single value inside INIT-VALUE. The data element reference is the
 * only split key, so it appears in every split while the init value belongs only to the non-split
 * part. The split helpers check and clear each property against that key set.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.Exceptions;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

    /// <summary>
    /// Communication specification for a persistency data prototype that is required at an R-Port.
    /// </summary>
    public partial class PersistencyDataRequiredComSpec : RPortComSpec, IPersistencyDataRequiredComSpec
    {
        #region Methods and properties

        /// <inheritdoc/>
        public override IARObject RelatedInterfaceElement()
            => DataElementRef.Value;

        /// <inheritdoc/>
        public override ElementCheckResult TrySetRelatedInterfaceElement( IARObject interfaceElement )
        {
            // The as-cast yields null for any object that is not an IPersistencyDataElement, so a
            // wrong type fails the same check as a null argument.
            var newInterfaceElement = interfaceElement as IPersistencyDataElement;

            // The cast assumes the owner is a port prototype; an element from another interface is
            // rejected, even if it is a valid persistency data element.
            if(newInterfaceElement == null || newInterfaceElement.Owner != ( (IPortPrototype)Owner ).GetInterface() )
            {
                // The failure result holds the message and a factory for the exception, so callers
                // can check without throwing; DataElementRef stays unchanged on this path.
                return new ElementCheckResult( SoftwareSystemsMessages.InvalidComSpecMessage,
                                               () => new SwComponentTypeException( SoftwareSystemsMessages.InvalidComSpecMessage() ) );
            }

            // Any further checks on the assignment come from the descriptor, and its result is
            // returned as is.
            return DataElementRef.TrySet( newInterfaceElement, null, null );
        }

        #endregion

        /// <inheritdoc/>
        public IConstantValueHelper GetInitValueProxy() => new Utility.CommonStructure.Constants.ConstantValueHelper( InitValue );

        /// <inheritdoc/>
        public override void ReadFromXml( XElement node,
										  ref uint atElement,
                                          XmlReadProtocol protocol,
                                          bool clearNonSplits = true)
	    {
		    // The protocol's answer replaces the caller's clearNonSplits argument, so the default
		    // of true never takes effect here; the base part is then read with the same flag
		    // before this class's own children.
		    clearNonSplits = protocol.HandleMainSplitCarrier( node, this );
            base.ReadFromXml( node, ref atElement, protocol, clearNonSplits );

            // Child lookups reuse the node's own namespace, so they match whatever namespace the
            // file is written in.
            var childNode = node.Element( node.Name.Namespace + "DATA-ELEMENT-REF" );
            if( childNode != null )
            {
                // The reference text and its out metadata (destination, base, index, variant) are
                // stored together in one Set call.
                DataElementRef.Set( XmlReaderHelper.ReadObjectReferenceContent( childNode, out var referenceDest, out var referenceBase, out var referenceIndex, out var referenceVariant ),
                                    referenceDest, referenceBase, referenceIndex, referenceVariant );
            }
			else if( clearNonSplits && DataElementRef.Value != null)
			{
				// Clearing happens only when this read owns the non-split content; a split
				// fragment without the element keeps the reference that is already set.
				DataElementRef.Clear();
			}

            childNode = node.Element( node.Name.Namespace + "INIT-VALUE" );

            if( childNode != null )
            {
                // Only the first child element of INIT-VALUE is read; any further children are
                // ignored.
                if( ( childNode = childNode.Elements().FirstOrDefault() ) != null )
                {
                    switch( childNode.Name.LocalName )
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            // If the current value already has the matching type, it is read in
                            // place; otherwise SetNew replaces it with a new instance owned by
                            // this com spec. For example, an existing NumericalValueSpecification
                            // followed by a TEXT-VALUE-SPECIFICATION node is replaced by a
                            // TextValueSpecification before reading.
                            if( InitValue.Value as ApplicationAssocMapValueSpecification == null )
                            {
                                InitValue.SetNewApplicationAssocMapValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if( InitValue.Value as ApplicationRuleBasedValueSpecification == null )
                            {
                                InitValue.SetNewApplicationRuleBasedValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if( InitValue.Value as ApplicationValueSpecification == null )
                            {
                                InitValue.SetNewApplicationValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if( InitValue.Value as ArrayValueSpecification == null )
                            {
                                InitValue.SetNewArrayValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if( InitValue.Value as CompositeRuleBasedValueSpecification == null )
                            {
                                InitValue.SetNewCompositeRuleBasedValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "CONSTANT-REFERENCE":
                            if( InitValue.Value as ConstantReference == null )
                            {
                                InitValue.SetNewConstantReference();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if( InitValue.Value as NotAvailableValueSpecification == null )
                            {
                                InitValue.SetNewNotAvailableValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if( InitValue.Value as NumericalRuleBasedValueSpecification == null )
                            {
                                InitValue.SetNewNumericalRuleBasedValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if( InitValue.Value as NumericalValueSpecification == null )
                            {
                                InitValue.SetNewNumericalValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if( InitValue.Value as RecordValueSpecification == null )
                            {
                                InitValue.SetNewRecordValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if( InitValue.Value as ReferenceValueSpecification == null )
                            {
                                InitValue.SetNewReferenceValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if( InitValue.Value as TextValueSpecification == null )
                            {
                                InitValue.SetNewTextValueSpecification();
                            }
                            ( (ARObject)InitValue.Value ).ReadFromXml( childNode, ref atElement, protocol );
                            break;
                        // An unknown tag leaves the current init value as it is, even when
                        // clearNonSplits is true.
                        default:
                            break;
                    };
                }
                else if (clearNonSplits && InitValue.Value != null)
                {
                    // An INIT-VALUE element with no children counts as an empty value and clears
                    // it, but only when this read owns the non-split content.
                    InitValue.Clear();
                }
            }
            else if( clearNonSplits && InitValue.Value != null )
            {
                // With no INIT-VALUE element at all, the same rule applies: clear only when owning
                // non-splits, otherwise keep the value from another split.
                InitValue.Clear();
            }
        }

        #region Splitting

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties( HashSet<IBaseDescriptor> splitKeyList )
        {
            // Each property missing from the key set is cleared. FillSplitKeyList adds only
            // DataElementRef, so a set built from it removes InitValue and keeps the reference.
            base.InternalDeleteNonSplitProperties( splitKeyList );

            if( !splitKeyList.Contains( DataElementRef ) )
            {
                DataElementRef.Clear();
            }

            // InitValue is cleared through its descriptor, so the value object is dropped, not
            // merely emptied.
            if( !splitKeyList.Contains( InitValue ) )
            {
                InitValue.Clear();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits( XElement node, HashSet<string> splitKeyList )
        {
            // A non-split found by the base class already answers true, so the local children are
            // checked only after that.
            if( base.HasNonSplits( node, splitKeyList ) )
            {
                return true;
            }

            // This overload works on raw XML and matches keys by tag name, so a file fragment
            // counts as having non-splits if it carries either child that is not a key.
            return ( !splitKeyList.Contains( "DATA-ELEMENT-REF" ) && node.Element( node.Name.Namespace + "DATA-ELEMENT-REF" ) != null )
                || ( !splitKeyList.Contains( "INIT-VALUE" ) && node.Element( node.Name.Namespace + "INIT-VALUE" ) != null );
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits( HashSet<IBaseDescriptor> splitKeyList )
        {
            if( base.HasNonSplits( splitKeyList ) )
            {
                return true;
            }

            // The in-memory overload matches descriptors and only counts properties that currently
            // hold a value; for example, an unkeyed InitValue with a null value gives false.
            return ( !splitKeyList.Contains( DataElementRef ) && DataElementRef.Value != null )
                || ( !splitKeyList.Contains( InitValue ) && InitValue.Value != null );
        }

        /// <inheritdoc/>
        public override bool IsSplitable
            => Owner != null && Owner is IAbstractRequiredPortPrototype && ( (BaseElement)Owner ).IsSplitable;

        /// <inheritdoc/>
        protected override void FillSplitKeyList( HashSet<IBaseDescriptor> splitKeyList )
        {
            // WriteToXml builds its key set from this method, so DATA-ELEMENT-REF is written to
            // every split file and INIT-VALUE only when non-splits are written.
            splitKeyList.Add( DataElementRef );
        }

        /// <summary>
        /// Reads the split key of a com spec from its xml node.
        /// </summary>
        public static string ParseSplitKey( ARObject owner, XElement node )
            => owner.ParseAbsoluteReferencePath( node.Element( node.Name.Namespace + "DATA-ELEMENT-REF" ) );

        /// <inheritdoc/>
        public override string SplitKey()
            => DataElementRef.AUTOSARReference.AbsolutePath();

        #endregion
    }
}
