using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
	/// <model-element name="ImplementationElementInParameterInstanceRef" uri="DD1D3E66-E736-4fcf-B284-9780CCD33543" containing-model-elements="0" containing-attributes="2" containing-class="SWComponentTemplate.Datatype.Internal_Calibration_Parameters.PerInstanceParameterMeasurement">
	/// <comment>
	/// This class is used to define a per instance memory based in a port prototype.<p>
	//        </p> <p>
	//         Tags: atp.Splitkey=INSTANCE-REF</p>
	/// </comment>
	/// <property name="ContextRef" type="SWComponentTemplate.Datatype.ParameterDataPrototype" uri="E37F1C71-8FDF-4ec0-8552-F529843B7E93" lower-multiplicity="1" upper-multiplicity="1" ordered="false" composition-kind="NoRelation" containing-attribute="ImplementationElementInParameterInstanceRef">
	/// <comment>
	/// Merged from: <p>
	/// Context element of a CONTEXT-REF.</p> <p>
	//        </p> <p>
	//         Tags: atp.Status=draft</p> <p>
	//        Tags: xml.sequenceOffset=-10</p> <p>
	//        Tags: xml.enforceMinMultiplicity=true</p>
	/// </comment>
	/// </property>
	/// <property name="TargetRef" type="CommonStructure.ImplementationDataTypes.ImplementationDataTypeElement" uri="579E6C94-0F61-47eb-AEB2-6DCC540F49D8" lower-multiplicity="1" upper-multiplicity="1" ordered="false" composition-kind="NoRelation" containing-attribute="ImplementationElementInParameterInstanceRef">
	/// <comment>
	/// Merged from: <p>
	/// Refers to the target element, which is either the per Instance Parameter or a sub element.</p> <p>
	//        </p> <p>
	//         Tags: atp.Status=draft</p> <p>
	//        Tags: xml.sequenceOffset=-20</p> <p>
	//        Tags: xml.enforceMinMultiplicity=true</p>
	/// </comment>
	/// </property>
	[ContextID(101, 700, 357)]
	[Persistent]
	public class ImplementationElementInParameterInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IImplementationElementInParameterInstanceRef
	{
		#region declarations

        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference contextRef;
        private EntityFoundation.EntityDescriptors.IORPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype> contextRefDescriptor;
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference targetRef;
        private EntityFoundation.EntityDescriptors.IORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement> targetRefDescriptor;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

		#endregion declarations
        #region constructors

        #if !SILVERLIGHT

        [Obsolete("Only ORM purposes")]
        protected ImplementationElementInParameterInstanceRef()
        {
        }
		
		#endif

        public ImplementationElementInParameterInstanceRef(EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }

        protected ImplementationElementInParameterInstanceRef(ImplementationElementInParameterInstanceRef source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol) : base((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
        {
        }

        #endregion constructors
        #region descriptors

        /// <summary>
        /// <para>Merged from:</para>
        /// <para>Context element of a CONTEXT-REF.</para>
        /// </summary>
        [UncheckedGetter]

        public EntityFoundation.EntityDescriptors.IORPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype> ContextRef
        {
            get
            {
                if (contextRefDescriptor == null)
                {
	                EntityFoundation.EntityDescriptors.ORPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype>.Checks descriptorChecks = new EntityFoundation.EntityDescriptors.ORPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype>.Checks();
                    EntityFoundation.EntityDescriptors.ORPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype> descriptor = new EntityFoundation.EntityDescriptors.ORPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype>("ContextRef", this, owner => OpenAccessEnhancedGetcontextRef((ImplementationElementInParameterInstanceRef)owner),
                        (owner, value) => OpenAccessEnhancedSetcontextRef((ImplementationElementInParameterInstanceRef)owner, value),
		                descriptorChecks, true, true);
                    contextRefDescriptor = descriptor;
                }
                return contextRefDescriptor;
            }
        }

        /// <summary>
        /// <para>Merged from:</para>
        /// <para>Refers to the target element, which is either the per Instance Parameter or a sub element.</para>
        /// </summary>
        [UncheckedGetter]

        public EntityFoundation.EntityDescriptors.IORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement> TargetRef
        {
            get
            {
                if (targetRefDescriptor == null)
                {
	                EntityFoundation.EntityDescriptors.ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>.Checks descriptorChecks = new EntityFoundation.EntityDescriptors.ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>.Checks();
                    EntityFoundation.EntityDescriptors.ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement> descriptor = new EntityFoundation.EntityDescriptors.ORPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>("TargetRef", this, owner => OpenAccessEnhancedGettargetRef((ImplementationElementInParameterInstanceRef)owner),
                        (owner, value) => OpenAccessEnhancedSettargetRef((ImplementationElementInParameterInstanceRef)owner, value),
		                descriptorChecks, true, true);
                    targetRefDescriptor = descriptor;
                }
                return targetRefDescriptor;
            }
        }
        #endregion descriptors
        #region BaseElement implementations

        public override EntityFoundation.Core.BaseElement CreateElementForCopy(EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
	        return new ImplementationElementInParameterInstanceRef(this, newOwner, copyProtocol);
        }

        #endregion
        #region Xml implementations

        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            
            ((EntityFoundation.EntityDescriptors.IPropertyDescriptor<SWComponentTemplate.Datatype.IParameterDataPrototype>)this.ContextRef).Clear();
			if (reader.IsStartElement("CONTEXT-REF", reader.NamespaceURI))
			{
				string idRef, localId;
				this.ContextRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out idRef, out localId), idRef, localId); 
			}

            ((EntityFoundation.EntityDescriptors.IPropertyDescriptor<CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>)this.TargetRef).Clear();
			if (reader.IsStartElement("TARGET-REF", reader.NamespaceURI))
			{
				string idRef, localId;
				this.TargetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out idRef, out localId), idRef, localId); 
			}

            
		}

        public override void WriteToXml(XmlWriter writer)
        {
	        base.WriteToXml(writer);

			if (OpenAccessEnhancedGetcontextRef(this) != null)
			{
				EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGetcontextRef(this).ReferenceState;
				EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
				if (!String.IsNullOrEmpty(exportInformation.Path))
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextRef(this), "CONTEXT-REF");
			}
			if (OpenAccessEnhancedGettargetRef(this) != null)
			{
				EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGettargetRef(this).ReferenceState;
				EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
				if (!String.IsNullOrEmpty(exportInformation.Path))
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetRef(this), "TARGET-REF");
			}
		}

        #endregion
        #region field enhancing

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetcontextRef(ImplementationElementInParameterInstanceRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
				{
					return (EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.contextRef);
			    }
			}
			return owner.contextRef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextRef(ImplementationElementInParameterInstanceRef owner, EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextRef, value);
				return;
			}
			owner.contextRef = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettargetRef(ImplementationElementInParameterInstanceRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
				{
					return (EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.targetRef);
			    }
			}
			return owner.targetRef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettargetRef(ImplementationElementInParameterInstanceRef owner, EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetRef, value);
				return;
			}
			owner.targetRef = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.contextRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
	                break;
				case 1:
					this.targetRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
	                break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextRef);
	                break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetRef);
	                break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion field enhancing

		#region PersistentClassesRegistry

		[EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
	        return new ImplementationElementInParameterInstanceRef();
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ImplementationElementInParameterInstanceRef()
		{
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRef).GetField("contextRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextRef");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRef).GetField("targetRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TargetRef");
			global::System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			global::System.Type listType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRef), listType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
	        return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			ImplementationElementInParameterInstanceRef instance = new ImplementationElementInParameterInstanceRef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ImplementationElementInParameterInstanceRef instance = new ImplementationElementInParameterInstanceRef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ImplementationElementInParameterInstanceRef instance = (ImplementationElementInParameterInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }
	    #endregion
	}
}
