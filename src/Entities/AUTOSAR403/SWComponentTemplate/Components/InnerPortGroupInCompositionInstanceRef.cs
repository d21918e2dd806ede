/*
 * Holds an instance reference built from an ordered list of context references to software
 * component prototypes and one target reference to a port group, stores both in the OpenAccess
 * persistence runtime, and reads and writes them as XML. Both values live in ObjectReference
 * fields that are reached through static get and set helpers; when a state manager is attached,
 * these helpers fetch fields that are not yet loaded and route writes through it. The ContextRef
 * and TargetRef descriptors wrap those helpers and are created on first access. XML handling puts
 * CONTEXT-REF elements first and an optional TARGET-REF after them. The static constructor
 * registers the two fields at numbers that follow the fields ARObject manages.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextIDAttribute(101, 700, 316)]
	public class InnerPortGroupInCompositionInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IInnerPortGroupInCompositionInstanceRef
	{
		/// <summary>
		/// Number of persistent fields ARObject manages; the local field indices 0 and 1 are added
		/// to it to form runtime field numbers.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		#region contextRef
		
		/// <summary>
		/// Starts as an empty list, so reading and writing code can take Count without a null check
		/// unless a setter replaces the list with null.
		/// </summary>
		private IList<ObjectReference> contextRef = new List<ObjectReference>();
		
		private IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype> contextRefDesriptor;
		
		/// <summary>
		/// ContextRef
		/// </summary>
		
		
		[UncheckedGetter()]
		public IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype> ContextRef
		{
			get
			{
				// Built once per instance and then reused; the getter lambda reads through the
				// static helper, so a field not yet loaded is fetched on each access.
				if (this.contextRefDesriptor == null)
				{
					ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype>.Checks checks = new ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype>.Checks();;

					// Only a getter is passed: the list is changed in place through the descriptor
					// instead of being replaced.
					this.contextRefDesriptor = new ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype>("ContextRef", this, owner => OpenAccessEnhancedGetcontextRef((InnerPortGroupInCompositionInstanceRef)owner), checks, true, null, 1, byte.MaxValue);				}

				return this.contextRefDesriptor;
			}
		} 
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<ObjectReference> OpenAccessEnhancedGetcontextRef(InnerPortGroupInCompositionInstanceRef owner)
		{
		    
		    // With no state manager the object is not attached to the runtime, and the plain field
		    // is the only source of the value.
		    var stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
		        // A field that is not loaded is fetched from the state manager, which is given the
		        // current in-memory list as well; once it is loaded, the field is read directly.
		        if (!stateManager.IsLoaded(owner, fieldNo))
		            return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldNo, owner.contextRef);
		    }
		    return owner.contextRef;
		    		
		    	
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextRef(InnerPortGroupInCompositionInstanceRef owner, IList<ObjectReference> value)
		{
		    // When attached, the write goes through SetObjectField with both the old and the new
		    // list, so the runtime sees the change; when detached, the field is assigned directly.
		    var stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextRef, value);
		    else
		        owner.contextRef = value;
		    	
		}	
		#endregion
		#region targetRef
		private ObjectReference targetRef;
		
		private IORPropertyDescriptor<IPortGroup> targetRefDescriptor;
		/// <summary>
		/// TargetRef
		/// </summary>
		
		
		[UncheckedGetter()]
		public IORPropertyDescriptor<IPortGroup> TargetRef
		{
			get
			{
				// Created lazily like ContextRef, but this descriptor also gets a setter lambda,
				// because the single reference is replaced as a whole.
				if (this.targetRefDescriptor == null)
				{
					ORPropertyDescriptor<IPortGroup>.Checks checks = new ORPropertyDescriptor<IPortGroup>.Checks();;

					this.targetRefDescriptor = new ORPropertyDescriptor<IPortGroup>("TargetRef", this, owner => OpenAccessEnhancedGettargetRef((InnerPortGroupInCompositionInstanceRef)owner), (owner, value) => OpenAccessEnhancedSettargetRef((InnerPortGroupInCompositionInstanceRef)owner, value), checks, true, true);				}

				return this.targetRefDescriptor;
			}
		} 
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGettargetRef(InnerPortGroupInCompositionInstanceRef owner)
		{
		    
		    var stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        // Field index 1 must match the position of targetRef in the registration array and
		        // the case 1 branches below.
		        int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
		        if (!stateManager.IsLoaded(owner, fieldNo))
		            return (ObjectReference)stateManager.GetObjectField(owner, fieldNo, owner.targetRef);
		    }
		    return owner.targetRef;
		    		
		    
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettargetRef(InnerPortGroupInCompositionInstanceRef owner, ObjectReference value)
		{
		    var stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		        stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetRef, value);
		    else
		        owner.targetRef = value;
		    	
		}
		#endregion
        
        [System.Obsolete("Only ORM purposes")]
        protected InnerPortGroupInCompositionInstanceRef()
        {
        }
        
        public InnerPortGroupInCompositionInstanceRef(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; all copying work is delegated to the base constructor with
        /// the copy protocol.
        /// </summary>
        protected InnerPortGroupInCompositionInstanceRef(InnerPortGroupInCompositionInstanceRef source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Overriding this lets a copy made through the base API be of this concrete type
            // rather than of ARObject.
            return new InnerPortGroupInCompositionInstanceRef(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first means reading into an object that already exists replaces its context
            // list instead of adding to it.
            ContextRef.Clear();
            // The loop needs ReadObjectReferenceContent to move the reader past each element, and
            // it stops at the first element with another local name. This is why all CONTEXT-REF
            // elements have to come before TARGET-REF.
            while(reader.LocalName == "CONTEXT-REF")
            {
                string targetPackage;
                string targetName;
                ContextRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPackage, out targetName), targetPackage, targetName);
            }
            TargetRef.Clear();
            // TARGET-REF is optional, and if it is missing the cleared reference stays empty. This
            // check uses the namespace of the current element, while the context loop compares
            // only the local name.
            if(reader.IsStartElement("TARGET-REF", reader.NamespaceURI))
            {
                string targetPackage;
                string targetName;
                TargetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPackage, out targetName), targetPackage, targetName);
            }
        }
        
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // References whose export path is null or empty are skipped without notice. For
            // example, three context references where one has an empty path produce two
            // CONTEXT-REF elements.
            if (OpenAccessEnhancedGetcontextRef(this).Count > 0)
            {
                foreach (var reference in OpenAccessEnhancedGetcontextRef(this))
                {
                    var rs = reference.ReferenceState;
                    var exportInfo = rs.ExportInformation;
                    if (!string.IsNullOrEmpty(exportInfo.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "CONTEXT-REF");
                    }
                }
            }
            // The target is written only when it is set and its export path is not empty, and it
            // comes after the context references to match the order ReadFromXml expects.
            if ((OpenAccessEnhancedGettargetRef(this) != null))
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetRef(this), "TARGET-REF");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
		    
            // The runtime field number is turned into a local index. For example, if ARObject
            // reports 5 managed fields, field 5 maps to contextRef, field 6 to targetRef, and
            // lower numbers fall through to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Called by the runtime when it pushes a value into the object, so the field
                    // is assigned directly and not through the tracking setter.
                    this.contextRef = (IList<ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    return;
                case 1:
                    this.targetRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    return;
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
		    
            // Same mapping as in OpenAccessEnhancedReplaceField, but here the current field value
            // is handed to the state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.contextRef);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.targetRef);
                    return;
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new InnerPortGroupInCompositionInstanceRef();
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static InnerPortGroupInCompositionInstanceRef()
		{
		    OpenAccessEnhancedSlotCount = 2;
			// Has to run before any field number is computed, because every helper above adds this
			// count to its local index.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// The field is found by reflection using its exact name, so renaming contextRef or
			// targetRef requires changing these strings too. The array order sets the local
			// indices 0 and 1.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InnerPortGroupInCompositionInstanceRef).GetField("contextRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextRef");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InnerPortGroupInCompositionInstanceRef).GetField("targetRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "TargetRef");
            // Registers ARObject as the persistent base type and gives the runtime a factory that
            // calls the protected parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(InnerPortGroupInCompositionInstanceRef), null, fields, typeof(ARObject), OpenAccessEnhancedCreateInstance);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass would use this total as its own inherited count, in the same way that
            // this class takes ARObject's count.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The instance is bound to the given state manager before the flags are reset. This
            // overload ignores the id argument.
            var instance = new InnerPortGroupInCompositionInstanceRef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var instance = new InnerPortGroupInCompositionInstanceRef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields of this class need special handling, so the base clone is returned after
            // the cast.
            InnerPortGroupInCompositionInstanceRef clone = (InnerPortGroupInCompositionInstanceRef)base.OpenAccessEnhancedMemberwiseClone();

            return clone;
        }
	}
}
