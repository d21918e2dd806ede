/*
 * Holds three access settings, hook, read and write, each an RptAccessEnum value kept in a
 * per-instance descriptor that is created on first use and bound to a static descriptor shared by
 * every instance. ReadFromXml first lets the base class read its part, then maps the text of the
 * RPT-HOOK-ACCESS, RPT-READ-ACCESS and RPT-WRITE-ACCESS child elements to enum members. WriteToXml
 * turns the values back into those elements. The remaining overrides handle split keys: one clears
 * values that are not listed as split, and two report whether an XML node or this object still
 * holds non-split data.
 */
#pragma warning disable 108, 114, 109

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
	/// <summary>
	/// element of meta class 'RptSwPrototypingAccess'
	/// </summary>
	[System.Runtime.Serialization.DataContract(IsReference = true)]
	[torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 989)]
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public class RptSwPrototypingAccess : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.IRptSwPrototypingAccess
	{
		/// <summary>
		/// descriptor for attribute 'RptHookAccess'
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false,IsRequired=false)]
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum> rptHookAccessDescriptor;
		/// <summary>
		/// descriptor for attribute 'RptReadAccess'
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false,IsRequired=false)]
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum> rptReadAccessDescriptor;
		/// <summary>
		/// descriptor for attribute 'RptWriteAccess'
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false,IsRequired=false)]
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum> rptWriteAccessDescriptor;



		/// <summary>
		/// initializes a new <see cref="RptSwPrototypingAccess"/>
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public RptSwPrototypingAccess(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner):base(owner)
		{
            
		}

		/// <summary>
		/// initializes a new <see cref="RptSwPrototypingAccess"/>
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected RptSwPrototypingAccess(RptSwPrototypingAccess source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// descriptor for attribute 'RptHookAccess'
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum> RptHookAccess
		{
			// Gets the instance descriptor. The first access creates it and binds it to this
			// object and the shared static descriptor; later accesses return the same object, so
			// values set through it are kept.
			get
			{
				// The ?? reuses an existing field and allocates a new descriptor only when the
				// field is null, so repeated property reads do not discard a stored value.
				rptHookAccessDescriptor = rptHookAccessDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum>();
				// Initialization is tested apart from the null check. A descriptor that exists but
				// reports not initialized is initialized in place rather than replaced.
				if (!rptHookAccessDescriptor.IsInitialized)
				{
					// Links the descriptor to this owner and to RptHookAccessStatic. The remaining
					// arguments are passed the same way for all three attributes.
					rptHookAccessDescriptor.Initialize(this, RptHookAccessStatic, true, false, null);
				}
				return rptHookAccessDescriptor;
			}
		}
		
		/// <summary>
		/// static descriptor for attribute 'RptHookAccess'
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RptHookAccessStatic
		{
			// Gets the static descriptor, named after the attribute, that is shared by every
			// instance. It is cached in RptSwPrototypingAccessStatic, so only the first read
			// constructs it.
			get
			{
				// The assignment inside the ?? both stores and returns the new object. Later calls
				// then find it non-null.
				return RptSwPrototypingAccessStatic.RptHookAccess ?? (RptSwPrototypingAccessStatic.RptHookAccess = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RptHookAccess"));
			}
		}

		/// <summary>
		/// descriptor for attribute 'RptReadAccess'
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum> RptReadAccess
		{
			// Works the same way as RptHookAccess, but binds to RptReadAccessStatic and keeps its
			// own field, so the three values never share storage.
			get
			{
				rptReadAccessDescriptor = rptReadAccessDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum>();
				if (!rptReadAccessDescriptor.IsInitialized)
				{
					rptReadAccessDescriptor.Initialize(this, RptReadAccessStatic, true, false, null);
				}
				return rptReadAccessDescriptor;
			}
		}
		
		/// <summary>
		/// static descriptor for attribute 'RptReadAccess'
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RptReadAccessStatic
		{
			// Works the same way as RptHookAccessStatic, with the cached entry kept under
			// RptReadAccess.
			get
			{
				return RptSwPrototypingAccessStatic.RptReadAccess ?? (RptSwPrototypingAccessStatic.RptReadAccess = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RptReadAccess"));
			}
		}

		/// <summary>
		/// descriptor for attribute 'RptWriteAccess'
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum> RptWriteAccess
		{
			// Works the same way as RptHookAccess, bound to RptWriteAccessStatic.
			get
			{
				rptWriteAccessDescriptor = rptWriteAccessDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum>();
				if (!rptWriteAccessDescriptor.IsInitialized)
				{
					rptWriteAccessDescriptor.Initialize(this, RptWriteAccessStatic, true, false, null);
				}
				return rptWriteAccessDescriptor;
			}
		}
		
		/// <summary>
		/// static descriptor for attribute 'RptWriteAccess'
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RptWriteAccessStatic
		{
			// Works the same way as RptHookAccessStatic, with the cached entry kept under
			// RptWriteAccess.
			get
			{
				return RptSwPrototypingAccessStatic.RptWriteAccess ?? (RptSwPrototypingAccessStatic.RptWriteAccess = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RptWriteAccess"));
			}
		}

		#region generic functions
		/// <summary>
		/// create a copy of this object. The returned object is unconnected.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Creates the copy through the protected constructor, which sets nothing itself and
			// only forwards the source, new owner and copy protocol to the base constructor.
			return new RptSwPrototypingAccess(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// reads attributes of 'RptSwPrototypingAccess' from xml
		/// </summary>
		public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol,bool clearNonSplits=true)
		{
			// Read base attributes
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // One variable is reused for all three lookups. Each if-statement assigns it before
            // testing it, so no earlier value leaks into a later attribute.
            global::System.Xml.Linq.XElement child;

            // These literals are the only texts the hook switch accepts. The read and write blocks
            // below declare the same three strings under their own names.
            const string RPT_HOOK_ACCESS_STRING_1 = "ENABLED";
			const string RPT_HOOK_ACCESS_STRING_2 = "NONE";
			const string RPT_HOOK_ACCESS_STRING_3 = "PROTECTED";

			// The element name is built in the parent's namespace, so a child is found only if it
			// shares that namespace. Element returns the first match, so a duplicate
			// RPT-HOOK-ACCESS after it is ignored.
			if ((child = node.Element(node.Name.Namespace + "RPT-HOOK-ACCESS")) != null)
			{
				// The comparison is exact and case-sensitive. Text such as "enabled" or " NONE"
				// matches no case, and the current value is left unchanged instead of being reset.
				switch (child.Value)
				{
					case RPT_HOOK_ACCESS_STRING_1:
						{
    					    // For example, the text ENABLED stores RptAccessEnum.enabled, and
    					    // WriteToXml later writes it back as ENABLED.
    					    RptHookAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.enabled);
						    break;
						}
					case RPT_HOOK_ACCESS_STRING_2:
						{   
						    RptHookAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.none);
						    break;
						}
					case RPT_HOOK_ACCESS_STRING_3:
						{   
						    // The member name needs the @ prefix because protected is a C#
						    // keyword.
						    RptHookAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.@protected);
						    break;
						}
        	    }
			}
			else
			{
				// The element is absent here. With clearNonSplits true, which is the default, the
				// value becomes unspecified, so a value from an earlier read of this object does
				// not survive. With false, the current value is kept.
				if (clearNonSplits)
				{
					RptHookAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified);
				}
			}
            // The read-access block follows the hook pattern: the same three texts, and the same
            // reset to unspecified when the element is missing and clearNonSplits is set.
            const string RPT_READ_ACCESS_STRING_1 = "ENABLED";
			const string RPT_READ_ACCESS_STRING_2 = "NONE";
			const string RPT_READ_ACCESS_STRING_3 = "PROTECTED";

			// Looked up in the parent's namespace, as for the hook element.
			if ((child = node.Element(node.Name.Namespace + "RPT-READ-ACCESS")) != null)
			{
				switch (child.Value)
				{
					case RPT_READ_ACCESS_STRING_1:
						{
    					    RptReadAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.enabled);
						    break;
						}
					case RPT_READ_ACCESS_STRING_2:
						{   
						    RptReadAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.none);
						    break;
						}
					case RPT_READ_ACCESS_STRING_3:
						{   
						    RptReadAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.@protected);
						    break;
						}
        	    }
			}
			else
			{
				// Works like the hook case: resets only when clearNonSplits is true.
				if (clearNonSplits)
				{
					RptReadAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified);
				}
			}
            // The write-access block repeats the same mapping and reset rules for
            // RPT-WRITE-ACCESS.
            const string RPT_WRITE_ACCESS_STRING_1 = "ENABLED";
			const string RPT_WRITE_ACCESS_STRING_2 = "NONE";
			const string RPT_WRITE_ACCESS_STRING_3 = "PROTECTED";

			if ((child = node.Element(node.Name.Namespace + "RPT-WRITE-ACCESS")) != null)
			{
				switch (child.Value)
				{
					case RPT_WRITE_ACCESS_STRING_1:
						{
    					    RptWriteAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.enabled);
						    break;
						}
					case RPT_WRITE_ACCESS_STRING_2:
						{   
						    RptWriteAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.none);
						    break;
						}
					case RPT_WRITE_ACCESS_STRING_3:
						{   
						    RptWriteAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.@protected);
						    break;
						}
        	    }
			}
			else
			{
				// Works like the hook case. Without clearNonSplits, a missing element leaves the
				// write value as it was.
				if (clearNonSplits)
				{
					RptWriteAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified);
				}
			}
        }

        /// <summary>
        /// write owned or cross-referenced attributes and elements in XML
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile,bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
			// write base attributes
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			// When writeNonSplits is false, none of the three elements is written, and only the
			// base call's output appears. When it is true, they are written in the order hook,
			// read, write.
			if (writeNonSplits)              
        	{
    			// Only enabled, none and @protected have cases. Unspecified, or any other value,
    			// writes no element, so a missing element that was read as unspecified is still
    			// missing after writing.
    			switch(RptHookAccess.Value)
        		{
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.enabled:
        		    {
        		        // The texts written here match the constants ReadFromXml accepts, so a
        		        // value that is written and read again returns unchanged.
        		        writer.WriteElementString("RPT-HOOK-ACCESS", "ENABLED");
        		        break;
        		    }
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.none:
        		    {
        		        writer.WriteElementString("RPT-HOOK-ACCESS", "NONE");
        		        break;
        		    }
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.@protected:
        		    {
        		        writer.WriteElementString("RPT-HOOK-ACCESS", "PROTECTED");
        		        break;
        		    }
        		}
			}

			// Uses the same writeNonSplits guard as for hook access, applied to the read value.
			if (writeNonSplits)              
        	{
    			// An unspecified read value writes no RPT-READ-ACCESS element.
    			switch(RptReadAccess.Value)
        		{
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.enabled:
        		    {
        		        writer.WriteElementString("RPT-READ-ACCESS", "ENABLED");
        		        break;
        		    }
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.none:
        		    {
        		        writer.WriteElementString("RPT-READ-ACCESS", "NONE");
        		        break;
        		    }
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.@protected:
        		    {
        		        writer.WriteElementString("RPT-READ-ACCESS", "PROTECTED");
        		        break;
        		    }
        		}
			}

			// Uses the same writeNonSplits guard, applied to the write value.
			if (writeNonSplits)              
        	{
    			// An unspecified write value writes no RPT-WRITE-ACCESS element.
    			switch(RptWriteAccess.Value)
        		{
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.enabled:
        		    {
        		        writer.WriteElementString("RPT-WRITE-ACCESS", "ENABLED");
        		        break;
        		    }
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.none:
        		    {
        		        writer.WriteElementString("RPT-WRITE-ACCESS", "NONE");
        		        break;
        		    }
        		    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.@protected:
        		    {
        		        writer.WriteElementString("RPT-WRITE-ACCESS", "PROTECTED");
        		        break;
        		    }
        		}
			}
        }

        /// <summary>
        /// clears non-split attributes not listed in given splitKeyList
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
			// The base class clears its own attributes first, and then the three attributes here
			// are handled.
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			// The set is tested with the descriptor object the property returns. Calling the
			// property also creates that descriptor if needed. Any attribute not in the set
			// becomes unspecified, which WriteToXml then skips.
			if (!splitKeyList.Contains(this.RptHookAccess)) RptHookAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified);
			if (!splitKeyList.Contains(this.RptReadAccess)) RptReadAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified);
			if (!splitKeyList.Contains(this.RptWriteAccess)) RptWriteAccess.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified);
        }

        /// <summary>
        /// check for non-split children in XML snippet
        /// </summary>
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
		    // If the base class already reports non-split content, the result is true and no child
		    // element is checked.
		    if (base.HasNonSplits(node, splitKeyList)) return true;

		    // In this overload, keys are XML element names, not descriptors. An attribute counts
		    // only if its element name is not in the set.
		    if (!splitKeyList.Contains("RPT-HOOK-ACCESS"))
            {
                // The element only has to exist. Empty or unrecognized text still counts as
                // non-split content, even though ReadFromXml would store nothing for it.
                if (node.Element(node.Name.Namespace + "RPT-HOOK-ACCESS") != null) return true;
            }
            if (!splitKeyList.Contains("RPT-READ-ACCESS"))
            {
                // The same existence test, applied to the read-access element.
                if (node.Element(node.Name.Namespace + "RPT-READ-ACCESS") != null) return true;
            }
            if (!splitKeyList.Contains("RPT-WRITE-ACCESS"))
            {
                // The same existence test, applied to the write-access element.
                if (node.Element(node.Name.Namespace + "RPT-WRITE-ACCESS") != null) return true;
            }
            // Returns false only when the base reports nothing and no unlisted element of the
            // three exists.
            return false;
        }

        /// <summary>
        /// check for non-split children
        /// </summary>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
		    // This overload checks the object's current values, not XML. The base class is checked
		    // first, and a true result returns at once.
		    if (base.HasNonSplits(splitKeyList)) return true;

		    if (!splitKeyList.Contains(this.RptHookAccess))
            {
                // Any value other than unspecified counts as non-split content. An unspecified
                // value matches what WriteToXml leaves out.
                if (RptHookAccess.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified) return true;
            }
            if (!splitKeyList.Contains(this.RptReadAccess))
            {
                // The same test, applied to the read value.
                if (RptReadAccess.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified) return true;
            }
            if (!splitKeyList.Contains(this.RptWriteAccess))
            {
                // The same test, applied to the write value.
                if (RptWriteAccess.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport.RptAccessEnum.unspecified) return true;
            }
            // Returns false only when every attribute that is not listed is unspecified.
            return false;
        }
		#endregion
	}
}
