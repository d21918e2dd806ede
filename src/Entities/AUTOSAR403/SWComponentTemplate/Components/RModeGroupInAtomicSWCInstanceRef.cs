/*
 * Holds a persisted instance reference that pairs a required port prototype (the context) with a
 * mode declaration group prototype (the target), each kept in an ObjectReference field behind a
 * lazily created property descriptor. ReadFromXml lets the base class read its content, then
 * clears both references and refills them from CONTEXT-R-PORT-REF and TARGET-MODE-GROUP-REF, in
 * that order. WriteToXml writes the two references in the same order after the base content.
 * Copies are made through CreateElementForCopy and the protected copy constructor.
 */
using System;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

#region Used type for cross-package reference
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
#endregion Used type for cross-package reference

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components 
{
[Telerik.OpenAccess.Persistent]
[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 292)]
public   class RModeGroupInAtomicSWCInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ModeGroupInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference.ITargetDeletionObserver, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRModeGroupInAtomicSWCInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IModeGroupInAtomicSwcInstanceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpInstanceRef
#pragma warning restore 1591
{
    /// <summary>
    /// Backing store for ContextRPortRef, reached through the descriptor's lambdas and directly by
    /// WriteToXml, which skips it while it is null.
    /// </summary>
    private ObjectReference contextRPortRef;
    private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRPortPrototype> contextRPortRefDescriptor;
    private ObjectReference targetModeGroupRef;
    private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> targetModeGroupRefDescriptor;

    /// <summary>
    /// The descriptor argument is ignored, so the deletion of either referenced target deletes this
    /// element's Owner, not just this element.
    /// </summary>
    public void OnTargetDeletion(IBaseDescriptor orDescriptor)
    {
        Owner.Delete();
    }
    

#region Accessors
    [UncheckedGetter]
    public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRPortPrototype> ContextRPortRef
    {
        get
        {
            // The descriptor is built on first access and then reused. Its lambdas cast the owner
            // back to this class to read and assign the private field, so Set and Clear act on
            // contextRPortRef itself. The empty Checks block adds no validation.
            if( contextRPortRefDescriptor == null)
            {
                contextRPortRefDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRPortPrototype>("ContextRPortRef", this, (owner) => { return ((RModeGroupInAtomicSWCInstanceRef)owner).contextRPortRef; }, (owner, value) => { ((RModeGroupInAtomicSWCInstanceRef)owner).contextRPortRef = value; }, new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IRPortPrototype>.Checks() {  }, true, true);
            }
            return contextRPortRefDescriptor;
        }
    }
    

    [UncheckedGetter]
    public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> TargetModeGroupRef
    {
        get
        {
            // Same lazy pattern as ContextRPortRef, bound to the targetModeGroupRef field.
            if( targetModeGroupRefDescriptor == null)
            {
                targetModeGroupRefDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype>("TargetModeGroupRef", this, (owner) => { return ((RModeGroupInAtomicSWCInstanceRef)owner).targetModeGroupRef; }, (owner, value) => { ((RModeGroupInAtomicSWCInstanceRef)owner).targetModeGroupRef = value; }, new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype>.Checks() {  }, true, true);
            }
            return targetModeGroupRefDescriptor;
        }
    }
#endregion Accessors

    #region Explicit IBaseElement Implementations

    #region ICloneableEntity implementation
    /// <summary>
    /// The new element is attached to newOwner, and copyProtocol is handed on to the copy
    /// constructor.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return  new RModeGroupInAtomicSWCInstanceRef(this, newOwner, copyProtocol);
    }
    #endregion
    #endregion Explicit IBaseElement Implementations

    #region XmlSerialization
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
        base.ReadFromXml(reader, header);
        // Clearing first means a reference read earlier does not survive when the XML lacks this
        // element. IsStartElement only tests the current node, so if TARGET-MODE-GROUP-REF comes
        // before CONTEXT-R-PORT-REF, the context check fails and the context stays empty.
        ContextRPortRef.Clear();
        if( reader.IsStartElement("CONTEXT-R-PORT-REF", reader.NamespaceURI))
        {
            String destPath;
            String dest_;
            // ReadObjectReferenceContent returns the reference value and fills destPath and dest_,
            // and all three are passed to Set together.
            ContextRPortRef.Set( XmlReaderHelper.ReadObjectReferenceContent( reader, out destPath, out dest_), destPath, dest_);
        }
        TargetModeGroupRef.Clear();
        if( reader.IsStartElement("TARGET-MODE-GROUP-REF", reader.NamespaceURI))
        {
            String destPath;
            String dest_;
            // Runs after the context element has been consumed, so the reader must now be
            // positioned on the target element.
            TargetModeGroupRef.Set( XmlReaderHelper.ReadObjectReferenceContent( reader, out destPath, out dest_), destPath, dest_);
        }
    }

    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
        base.WriteToXml(writer);
        if( contextRPortRef != null)
        {
            // The reference is written only when its export path is non-empty. A reference object
            // that exists but has an empty path is left out of the XML.
            if( !String.IsNullOrEmpty(contextRPortRef.ReferenceState.ExportInformation.Path))
                XmlReaderHelper.WriteObjectReference( writer, contextRPortRef, "CONTEXT-R-PORT-REF");
        }
        if( targetModeGroupRef != null)
        {
            if( !String.IsNullOrEmpty(targetModeGroupRef.ReferenceState.ExportInformation.Path))
                XmlReaderHelper.WriteObjectReference( writer, targetModeGroupRef, "TARGET-MODE-GROUP-REF");
        }
    }
#endregion //XmlSerialization
#region Special ORM Code
/// <summary>
/// Only ORM purposes. Do NOT call in user code!
/// </summary>
[Obsolete("Only ORM purposes")]
protected RModeGroupInAtomicSWCInstanceRef() {}
/// <summary>
/// Creates an element attached to the given owner, with both references unset until Set is called.
/// </summary>
public RModeGroupInAtomicSWCInstanceRef (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
             : base (owner) {}

/// <summary>
/// Nothing is copied here. The descriptors start null and are rebuilt lazily on the copy, and any
/// copying of the reference fields is left to the base constructor and copyProtocol.
/// </summary>
protected RModeGroupInAtomicSWCInstanceRef(RModeGroupInAtomicSWCInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base((ModeGroupInAtomicSwcInstanceRef)source, newOwner, copyProtocol)
{}
#endregion
}
}
