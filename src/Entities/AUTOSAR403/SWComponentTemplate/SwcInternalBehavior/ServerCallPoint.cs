using System;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// 
    /// <para/>
    /// Represents the AUTOSAR AR-PACKAGE ELEMENT ServerCallPoint.
    /// <para/>
    /// <list type="table"><listheader><term>Scope:</term><description>Defines a specific call point of an AtomicSwComponent to 
    /// a ServerOperation. This instance knows the duration of the calls from this 
    /// point to the respective Operation. (The duration is required by some performance 
    /// analysis tools and RTEGen.) This instance represents an outgoing interface 
    /// (ServerCall).
    /// <para/></description></listheader></list>
    /// <para/>
    /// <b>ATP-Mixed</b>: false<br/>
    /// <b>ATP-Stereotype</b>: false<br/>
    /// <b>Class-Type</b>: M1<br/>
    /// <b>Aggregation-Kind</b>: none<br/>
    /// <b>ATP-Interfaces-Implemented</b>: IIdentifiableRef, ISdxRef, IReferrableRef, IIdentifiableRef, IValueRef<br/>
    /// <para/>
    /// This class represents the AUTOSAR-Element "ServerCallPoint" which is part of the package "SwComponentTemplate/SwcInternalBehavior". 
    /// In the AUTOSAR file of a corresponding model of a project this element is named "SERVER-CALL-POINT". 
    /// <para/>    
    /// <para/><b>Diagram:</b><img src="SoftwareSystems_img/ServerCallPointGen.png"/><para/><para/>
    /// <para/>
    /// <b>Detailed Description (Scope):</b> 
    /// <para><font color="#2E8B57">Defines a specific call point of an AtomicSwComponent to a ServerOperation. This instance knows the duration of the calls from this point to the respective Operation. (The duration is required by some performance analysis tools and RTEGen.) This instance represents an outgoing interface (ServerCall).</font></para>
    /// <para/>
    /// <b>Specification Constraint:</b> (text) <para/> <table style="spectbl"><tr style="spectrh"><td style="specthh6"> <italic> ATP-Type</italic> </td><td style="specthh7"> <italic> Constraint</italic> </td></tr><tr style="spectrh"><td style="specthh6"> Autosar30G </td><td style="specthh7"> The Operation whose call duration is specified by this instance must be required by the server port of the ServerCallPoint. Furthermore, the instance of AtomicSwComponentType must contain such a ServerCallPoint. wir-mw-adaptation: constraint: create_element: obsolete</td></tr><tr style="spectrh"><td style="specthh6"> Autosar4B </td><td style="specthh7"> The Operation whose call duration is specified by this instance must be required by the server port of the ServerCallPoint. Furthermore, the instance of AtomicSwComponentType must contain such a ServerCallPoint.</td></tr></table>
    /// <para/>
    /// <para/>
    /// <para/><b>Constraints:</b>
    /// <para/>
	/// (R1) The Operation whose call duration is specified by this instance must be required by the server port of the ServerCallPoint. Furthermore, the instance of AtomicSwComponentType must contain such a ServerCallPoint.
    /// <para/>
    /// </summary>
    [ContextIDAttribute( 101, 700, 281 ) ]
    [PersistentAttribute()]
    public abstract class ServerCallPoint : Identifiable, IServerCallPoint
    {
        #region Fields.

        /// <summary>
        /// field for OperationIref.
        /// </summary>
        ROperationInAtomicSwcInstanceRef operationIref = default( ROperationInAtomicSwcInstanceRef );

        private ICreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef> operationIrefDescriptor;
        /// <summary>
        /// field for Timeout.
        /// </summary>
		ORDouble timeout = default( ORDouble );

        private IPrimitiveDescriptor<System.Nullable<double>> timeoutDescriptor;
        /// <summary>
        /// field for VariationPoint.
        /// </summary>
        VariationPoint variationPoint = default( VariationPoint );

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #endregion


        #region Constructors and Destructor.

        /// <summary>
        /// Parameterless constructor kept only so the ORM can materialize instances; application
        /// code goes through the owner-based constructors, which assign a name and owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ServerCallPoint()
            : base()
        {
        }

        /// <summary>
        /// The constructor of the ServerCallPoint class. ObjectId and ItemFactory will be set automatically.
        /// </summary>
        /// <param name="owner">ObjectId of the owner element.</param>
        public ServerCallPoint( BaseElement owner )
            : this( ElementNameHelper.CreateNewDefaultName( owner, DefaultName ), owner)
        {
        }

        /// <summary>
        /// Base name used when the owner-only constructor generates a default short name through
        /// ElementNameHelper.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                const string localName = "ServerCallPoint";
                return localName;

            }
        }

        /// <summary>
        /// The constructor of the ServerCallPoint class with a name parameter. ObjectId and ItemFactory will be set automatically.
        /// </summary>
        /// <param name="name">Short name of the object.</param>
        /// <param name="owner">ObjectId of the owner element.</param>
        public ServerCallPoint( string name, BaseElement owner )
            : base( name, owner )
        {
        }

        #region Copy Constructors.

        /// <summary>
        /// The constructor of the ServerCallPoint class. ObjectId and ItemFactory will be set automatically.
        /// </summary>
        /// <param name="source">The ServerCallPoint object that should be copied.</param>
        /// <param name="newOwner">The owner of the copied object.</param>
        /// <param name="copyProtocol">The ICopyProtocol scheme of this copy process.</param>
        protected ServerCallPoint( ServerCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol )
            : base( source, newOwner, copyProtocol )
        {
        }

        #endregion
        #endregion


        #region Properties.

        #region Property OperationIref.

        /// <summary>
        /// Returns the value of property OperationIref.
        /// </summary>
		/// <value>Type: IROperationInAtomicSwcInstanceRef.</value>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef> OperationIref
        {
            get
            {
                // The descriptor is built on first access and then cached. Its getter and setter
                // delegates go through the ORM accessors so that lazy loading and change tracking
                // apply.
                if ( this.operationIrefDescriptor == null )
                {
                    CreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef, ROperationInAtomicSwcInstanceRef>.Checks operationIrefChecks = new CreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef, ROperationInAtomicSwcInstanceRef>.Checks();
                    CreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef, ROperationInAtomicSwcInstanceRef> operationIrefDescriptorLocal = new CreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef, ROperationInAtomicSwcInstanceRef>("OperationIref", this, ( BaseElement owner ) => { return OpenAccessEnhancedGetoperationIref( ( ServerCallPoint )owner ); }, ( BaseElement owner, ROperationInAtomicSwcInstanceRef value ) => { OpenAccessEnhancedSetoperationIref( ( ServerCallPoint )owner, value ); }, ( BaseElement owner ) => { return new ROperationInAtomicSwcInstanceRef( ( ServerCallPoint )owner ); }, operationIrefChecks, true, true);
                    this.operationIrefDescriptor = operationIrefDescriptorLocal;
                }
                return this.operationIrefDescriptor;
            }
        }

        #endregion
        #region Property Timeout.

        /// <summary>
        /// Returns the value of property Timeout.
        /// </summary>
		/// <value>Type: System.Nullable`1[System.Double].</value>
		[UncheckedGetter]
		public IPrimitiveDescriptor<System.Nullable<double>> Timeout
        {
            get
            {
                // The descriptor converts between ORDouble and nullable double, so callers work
                // with double? while the persisted field stays ORDouble.
                if ( this.timeoutDescriptor == null )
                {
                    PrimitiveDescriptor<System.Nullable<double>>.Checks timeoutChecks = new PrimitiveDescriptor<System.Nullable<double>>.Checks();
                    PrimitiveDescriptor<System.Nullable<double>> timeoutDescriptorLocal = new PrimitiveDescriptor<System.Nullable<double>>("Timeout", this, ( BaseElement owner ) => { return ( System.Nullable<double> )OpenAccessEnhancedGettimeout( ( ServerCallPoint )owner ); }, ( BaseElement owner, System.Nullable<double> value ) => { OpenAccessEnhancedSettimeout( ( ServerCallPoint )owner, ( ORDouble )value ); }, timeoutChecks, true, true);
                    this.timeoutDescriptor = timeoutDescriptorLocal;
                }
                return this.timeoutDescriptor;
            }
        }

        #endregion
        #region Property VariationPoint.

        /// <summary>
        /// Returns the value of property VariationPoint.
        /// </summary>
		/// <value>Type: IVariationPoint.</value>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Built and cached on first access, like the other descriptors.
                if ( this.variationPointDescriptor == null )
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptorLocal = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ( BaseElement owner ) => { return OpenAccessEnhancedGetvariationPoint( ( ServerCallPoint )owner ); }, ( BaseElement owner, VariationPoint value ) => { OpenAccessEnhancedSetvariationPoint( ( ServerCallPoint )owner, value ); }, ( BaseElement owner ) => { return new VariationPoint( ( ServerCallPoint )owner ); }, variationPointChecks, true, false);
                    this.variationPointDescriptor = variationPointDescriptorLocal;
                }
                return this.variationPointDescriptor;
            }
        }

        #endregion
        #endregion


        #region Methods and Implementation of IXmlSerializable.

        /// <summary>
        /// Computes the object from the XML representation.
        /// </summary>
        /// <param name="reader">XmlReader instance which contains the XML description of this item.</param>
        /// <param name="header">Header information of this element.</param>
        public override void ReadFromXml( XmlReader reader, IdentifiableHeader header )
        {
            // Read the base class
            base.ReadFromXml( reader, header );

            // Read the child elements (based on the provided XML stream)
            if( reader.IsStartElement( "OPERATION-IREF", reader.NamespaceURI ) )
            {
                // An existing OperationIref object is reused and filled from XML. A new one is
                // created only when none exists.
                ARObject operationIrefItem = ( ARObject )( ( IPropertyDescriptor<IROperationInAtomicSwcInstanceRef> )OperationIref).Value;
                if (operationIrefItem == null)
                {
                    operationIrefItem = ( ARObject )OperationIref.SetNew();
                }
                operationIrefItem.ReadFromXml( reader );
                // After the child has read its content, this advances past the OPERATION-IREF
                // element so the reader sits on the next sibling.
                XmlReaderHelper.SkipOutToNext( reader );
            }
            else
            {
                // When the element is absent, a value left over from earlier is cleared, so the
                // object reflects only the XML just read.
                if(((IPropertyDescriptor<IROperationInAtomicSwcInstanceRef> )OperationIref).Value != null)
                {
                    (( IPropertyDescriptor<IROperationInAtomicSwcInstanceRef> )OperationIref).Clear();
                }
            }

            // Timeout is reset first, so an absent TIMEOUT element, or an empty one with no
            // attributes, leaves it null. Children are expected in the order OPERATION-IREF,
            // TIMEOUT, VARIATION-POINT; an element out of that order is not picked up.
            Timeout.Set(null);
            if (reader.IsStartElement("TIMEOUT", reader.NamespaceURI))
            {
                // A self-closing TIMEOUT with no attributes carries no value and is only skipped.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.Timeout.Set(XmlReaderHelper.ReadCustomDouble(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Handled in the same way as OPERATION-IREF: an existing object is reused, and the
            // value is cleared when the element is absent.
            if( reader.IsStartElement( "VARIATION-POINT", reader.NamespaceURI ) )
            {
                ARObject variationPointItem = ( ARObject )( ( IPropertyDescriptor<IVariationPoint> )VariationPoint).Value;
                if (variationPointItem == null)
                {
                    variationPointItem = ( ARObject )VariationPoint.SetNew();
                }
                variationPointItem.ReadFromXml( reader );
                XmlReaderHelper.SkipOutToNext( reader );
            }
            else
            {
                if(((IPropertyDescriptor<IVariationPoint> )VariationPoint).Value != null)
                {
                    (( IPropertyDescriptor<IVariationPoint> )VariationPoint).Clear();
                }
            }

        }

		/// <summary>
		/// Serializes this object to XML representation.
		/// </summary>
		/// <param name="writer">XmlWriter instance which creates the XML description for this item.</param>
		public override void WriteToXml(XmlWriter writer)
        {
            // Write the base class
            base.WriteToXml(writer);
			// Write the child elements
			if( OpenAccessEnhancedGetoperationIref( this ) != null)
            {
                // Child elements are written in the same order that ReadFromXml expects them.
                writer.WriteStartElement("OPERATION-IREF");
                OpenAccessEnhancedGetoperationIref( this ).WriteToXml( writer );
                writer.WriteEndElement();
            }

            // TIMEOUT is written only when a value is set, which is why Value.Value below does not
            // meet a null. The invariant culture keeps the decimal separator as '.', whatever the
            // machine's locale.
            if (OpenAccessEnhancedGettimeout( this ) != ( ORDouble )default( System.Nullable<double> ))
            {
                writer.WriteElementString("TIMEOUT", this.Timeout.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // VARIATION-POINT is omitted when none is set; on reading, its absence clears any
            // existing value.
            if( OpenAccessEnhancedGetvariationPoint( this ) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                (( ARObject )OpenAccessEnhancedGetvariationPoint( this )).WriteToXml( writer );
                writer.WriteEndElement();
            }

        }
		#endregion


        #region Methods and OpenAccess event implementations supporting fast value accesses.

        #region Property OperationIref.

        /// <summary> 
        /// This is the Getter-method for the property OperationIref.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ROperationInAtomicSwcInstanceRef OpenAccessEnhancedGetoperationIref( ServerCallPoint owner)
        {
            // When the field is not yet loaded, the state manager supplies it and may fetch it
            // from the database. Otherwise the field value is returned as is.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if( sm != null )
            {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if( ! sm.IsLoaded( owner, fieldIndex ) )
                {
                    return ( ROperationInAtomicSwcInstanceRef )sm.GetObjectField( owner, fieldIndex, owner.operationIref );
                }
            }
            return owner.operationIref;
        }

        /// <summary>
        /// This is the Setter-method for the property OperationIref.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoperationIref(ServerCallPoint owner, ROperationInAtomicSwcInstanceRef value )
        {
            // With a state manager present, it performs the write so that the change is tracked.
            // The direct assignment below is reached only for objects that are not managed.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if( sm != null )
            {
                sm.SetObjectField( owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.operationIref, value );
                return ;
            }
            owner.operationIref = value;
        }

        #endregion
        #region Property Timeout.

        /// <summary> 
        /// This is the Getter-method for the property Timeout.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGettimeout(ServerCallPoint owner)
        {
            // The state manager is consulted only when flags are positive; otherwise the in-memory
            // field is returned directly.
            if( owner.OpenAccessEnhancedFlags > 0 )
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if( sm != null )
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if( ! sm.IsLoaded( owner, fieldIndex ) )
                    {
                        // The loaded value has its state manager and flags cleared before it is
                        // returned, so the result handed to callers does not carry this owner's
                        // persistence tracking.
                        ORDouble proxy = ( ORDouble )sm.GetObjectField( owner, fieldIndex, owner.timeout );
                        proxy.OpenAccessEnhancedReplaceStateManager(null);
                        proxy.OpenAccessEnhancedReplaceStructFlags(0);
                        return proxy;
                    }
                }
            }
            // The same detaching is applied when the field is already loaded, so callers see the
            // same kind of value on either path.
            ORDouble retValue = owner.timeout;
            retValue.OpenAccessEnhancedReplaceStateManager(null);
            retValue.OpenAccessEnhancedReplaceStructFlags(0);
            return retValue;
        }

        /// <summary>
        /// This is the Setter-method for the property Timeout.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettimeout(ServerCallPoint owner, ORDouble value )
        {
            // The setter tests for any nonzero flag, while the getter tests for a positive one.
            if( owner.OpenAccessEnhancedFlags != 0 )
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if( sm != null )
                {
                    sm.SetObjectField( owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.timeout, value );
                    return ;
                }
            }
            // Without a state manager the value is stored directly and then re-attached to this
            // owner's state manager and flags. InitEmbedded(3 + ...) tells the embedded value that
            // its own fields occupy slots 3 and 4 of this class.
            owner.timeout = value;
            owner.timeout.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
            owner.timeout.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
            owner.timeout.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
        }

        #endregion
        #region Property VariationPoint.

        /// <summary> 
        /// This is the Getter-method for the property VariationPoint.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint( ServerCallPoint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if( sm != null )
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if( ! sm.IsLoaded( owner, fieldIndex ) )
                {
                    return ( VariationPoint )sm.GetObjectField( owner, fieldIndex, owner.variationPoint );
                }
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// This is the Setter-method for the property VariationPoint.
        /// </summary>
        /// <param name="owner">The owner element.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(ServerCallPoint owner, VariationPoint value )
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if( sm != null )
            {
                sm.SetObjectField( owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value );
                return ;
            }
            owner.variationPoint = value;
        }

        #endregion

        /// <summary>Replaces the value of a persistent field with the value supplied by the StateManager.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField( int fieldNumber )
        {
            // The incoming absolute field number is turned back into a local slot by subtracting
            // the inherited count. Anything that does not map to a local slot goes to the base
            // class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: // Property OperationIref
                {
                    operationIref = ( ROperationInAtomicSwcInstanceRef )this.OpenAccessEnhancedStateManager.ReplacingObjectField( this, fieldNumber );
                    return ;
                }
                case 1: // Property Timeout
                {
                    // A null value from the state manager leaves the current timeout untouched
                    // rather than overwriting it.
                    Object fieldValue = this.OpenAccessEnhancedStateManager.ReplacingObjectField( this, fieldNumber );
                    if (fieldValue == null)
                    {
                        return;
                    }
                    // A replaced timeout must be re-attached in the same way as in the setter, so
                    // later changes to its inner slots reach the state manager.
                    this.timeout = ( ORDouble )fieldValue;
                    timeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
                    timeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                    timeout.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
                    return ;
                }
                case 2: // Property VariationPoint
                {
                    variationPoint = ( VariationPoint )this.OpenAccessEnhancedStateManager.ReplacingObjectField( this, fieldNumber );
                    return ;
                }
                // Slots 3 and 4 are the inner fields of the embedded timeout and are forwarded to
                // it.
                case 3:
                case 4:
                {
                    timeout.OpenAccessEnhancedReplaceField( fieldNumber );
                    return ;
                }
                default:
                {
                    base.OpenAccessEnhancedReplaceField( fieldNumber );
                    return ;
                }
            }
        }
        
        /// <summary>
        /// Provides the value of a persistent field to the StateManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField( int fieldNumber )
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: // Property OperationIref
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField( this, fieldNumber, this.operationIref );
                    return ;
                }
                case 1: // Property Timeout
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField( this, fieldNumber, this.timeout );
                    return ;
                }
                case 2: // Property VariationPoint
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField( this, fieldNumber, this.variationPoint );
                    return ;
                }
                // Inner timeout slots are provided by the embedded value itself.
                case 3:
                case 4:
                {
                    timeout.OpenAccessEnhancedProvideField( fieldNumber );
                    return ;
                }
                default:
                {
                    base.OpenAccessEnhancedProvideField( fieldNumber );
                    return ;
                }
            }
        }

        #endregion

        [EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// OpenAccess specific static constructor. Registers the persistent fields of this class with the PersistentClassesRegistry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ServerCallPoint()
        {
            // Five slots, but only three fields are registered below. Slots 3 and 4 belong to the
            // embedded ORDouble inside timeout, so OpenAccessEnhancedGetManagedFieldCount,
            // ReplaceField, ProvideField and every InitEmbedded(3 + ...) call must stay in step
            // with this number.
            OpenAccessEnhancedSlotCount = 5;
            // All local slot numbers are offsets past the fields managed by Identifiable. If
            // Identifiable manages 10 fields, OperationIref is slot 10, Timeout 11, VariationPoint
            // 12, the embedded timeout parts 13 and 14, and the managed count is 15.
            OpenAccessEnhancedInheritedFieldCount
                    = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // Array position must match the local slot number used in the accessors: 0 is
            // operationIref, 1 is timeout and 2 is variationPoint. The field names passed to
            // GetField must match the private field names exactly, or reflection returns null.
            var localFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            localFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ServerCallPoint).GetField("operationIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OperationIref");
            localFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ServerCallPoint).GetField("timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, null);
            localFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ServerCallPoint).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            Type registryBaseType = typeof( torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable );
            Type registryEnhancerType = null;
            // No separate enhancer type is passed. Registration ties these fields to Identifiable
            // as the persistent base.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ServerCallPoint), registryEnhancerType,localFieldInfos, registryBaseType, null);
        }
        
        /// <summary>
        /// Returns the number of managed fields.
        /// </summary>
        /// <returns>The count of managed fields.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Must equal OpenAccessEnhancedSlotCount plus the inherited count so that a derived
            // class offsets its own slots past all five of these.
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The class is abstract, so no instance is created here.
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        /// <summary>Replaces the StateManager method. Called by the StateManager at different events (ReplaceStateManager, InitComplete, ProvideField, ReplaceField) </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // After the base swaps the state manager, the embedded timeout must be re-initialized
            // with its slot offset and given the same manager, or its inner fields would stay
            // bound to the previous one.
            base.OpenAccessEnhancedReplaceStateManager(stateManager);
            var tmp = this;
            tmp.timeout.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
            tmp.timeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
        }
        
        /// <summary>
        /// Replaces the StateManager method.
        /// Called by the StateManager at different events (ReplaceStateManager, InitComplete, ProvideField, ReplaceField)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            // The embedded timeout mirrors the owner's flags; this keeps them matching after any
            // flag change.
            base.OpenAccessEnhancedReplaceFlags();
            timeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
        }

    }
}
