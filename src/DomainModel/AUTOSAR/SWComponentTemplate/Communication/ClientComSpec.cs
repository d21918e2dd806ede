/*
 * Models the client side of a call on a required port: it points at one interface element, either
 * a client/server operation or a field's getter or setter, and holds a call intent, an end-to-end
 * response timeout and a list of transformation props. CheckThis tests those references against a
 * candidate port interface, and RelatesTo and AddRelatedTo put the getter and setter links into
 * dictionaries that the caller supplies. ReadFromXml and WriteToXml map each property to its ARXML
 * element and take part in split handling: the three references form the split key, so they go
 * into every project file, while the other properties are read and written only when the main
 * split carrier applies. Each property is reached through a descriptor that its getter creates and
 * initializes on first access; the descriptor's static metadata is cached in ClientComSpecStatic,
 * except for the unique-assignment flag, which is cached in CollectableElementStatic.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.Exceptions;
	using System.Collections.Generic;
	using System.Linq;
    /// <summary>
    /// Defines por definition of a new new service call and its end-to-end characteristics.
    /// </summary>
    [ DataContract(IsReference = true) ]
	[ ContextID(101, 700, 156) ]
	public partial class ClientComSpec : RPortComSpec, IClientComSpec, ISplitCarrier, ISplittable
	{
        /// <summary>
        /// Backing store for ClientIntent. It stays null until the property getter first runs.
        /// Because EmitDefaultValue is false, the DataContract serializer leaves out a field that
        /// is still null.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false ) ]
		private PrimitiveDescriptor<ClientIntentEnum> clientIntentDescriptor;

        [ GeneratedCode("AR", "") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false ) ]
		private PrimitiveDescriptor<Double?> endToEndCallResponseTimeoutDescriptor;

        /// <summary>
        /// The order 2147483644 is int.MaxValue minus 3, so the DataContract serializer emits these
        /// reference descriptors after members that have lower order values.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false, Order=2147483644 ) ]
		private ARPropertyDescriptor<IField> getterRefDescriptor;

        [ GeneratedCode("AR", "") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false, Order=2147483644 ) ]
		private ARPropertyDescriptor<IClientServerOperation> operationRefDescriptor;

        [ GeneratedCode("AR", "") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false, Order=2147483644 ) ]
		private ARPropertyDescriptor<IField> setterRefDescriptor;

        [ GeneratedCode("AR", "") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false ) ]
		private TransformationComSpecPropssDescriptor transformationComSpecPropssDescriptor;

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false, Order=2147483644 ) ]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false, Order=2147483644 ) ]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        [ DataMember( EmitDefaultValue = false, IsRequired = false, Order=2147483644 ) ]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// This field has no DataMember attribute, so the DataContract serializer skips it; the
        /// ReadableSplitKey getter rebuilds it on demand.
        /// </summary>
        [ TransientField ]
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [ TransientField ]
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Picks the single element that the spec points at, by priority: the operation first, then
        /// the getter, then the setter. For example, when both the getter and the setter are set,
        /// the getter is returned. It returns null only when none of the three references has a
        /// value.
        /// </summary>
        private IIdentifiable GetFirstInterfaceElement()
        {
            if (this.OperationRef.Value != null)
                return this.OperationRef.Value;
            else if (this.GetterRef.Value != null)
                return this.GetterRef.Value;
            else if (this.SetterRef.Value != null)
                return this.SetterRef.Value;
            else
                return null;
        }

        /// <summary>
        /// Tests the spec against a port interface. With a null report, it returns errorResult at
        /// the first problem. With a report, it adds one message per problem, keeps checking, and
        /// still returns errorResult if anything failed. For example, with a report, a
        /// client/server interface, a foreign operation and a set getter, two messages are added
        /// and errorResult is returned.
        /// </summary>
        public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<torneTec.ZalmeRa.Core.RawMessage> report = null)
        {

            IARObject firstInterfaceElement = GetFirstInterfaceElement();

            // Built once and reused for every failure. It carries a message factory and an
            // exception factory, so the caller can either show the problem or throw it.
            ElementCheckResult errorResult = new ElementCheckResult(SoftwareSystemsMessages.InvalidClientComSpecMessage,
                () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidClientComSpecMessage()));

            ElementCheckResult result = ElementCheckResult.Empty;

            // A spec with no referenced element is invalid whatever the interface is, so this
            // check runs before the interface is examined.
            if (firstInterfaceElement == null)
            {
                if (report != null)
                    report.Add(SoftwareSystemsMessages.ComSpecToNoInterfaceElementMessage(this.Owner, this));
                return errorResult;
            }

            // The message names the element's current owner, because there is no new interface to
            // name.
            if (newPortInterface == null)
            {
                if (report != null)
                    report.Add(SoftwareSystemsMessages.ComSpecToNoInterfaceMessage(this.Owner, this, firstInterfaceElement.Owner, firstInterfaceElement));
                return errorResult;
            }

            // On a client/server interface, only an operation owned by that interface is valid. A
            // getter or setter reference fails whatever its owner is.
            if (newPortInterface is IClientServerInterface)
            {
                // Fails when the operation belongs to another interface. A null operation passes
                // this check, since GetFirstInterfaceElement already found some other reference.
                if (this.OperationRef.Value != null && this.OperationRef.Value.Owner != newPortInterface)
                {
                    // This report-or-return pattern repeats below: with a report, the message is
                    // recorded and the check continues; without one, the method returns at once.
                    if (report != null)
                        report.Add(SoftwareSystemsMessages.ClientComSpecMessage1(this.Owner, this, this.OperationRef.Value.Owner, this.OperationRef.Value));
                    else
                        return errorResult;
                    result = errorResult;
                }
                // There is no owner test here: a getter on a client/server interface always fails.
                if (this.GetterRef.Value != null)
                {
                    if (report != null)
                        report.Add(SoftwareSystemsMessages.InvalidClientComSpecGetterMessage(Owner, this, this.GetterRef.Value.Owner, this.GetterRef.Value));
                    else
                        return errorResult;
                    result = errorResult;
                }
                if (this.SetterRef.Value != null)
                {
                    if (report != null)
                        report.Add(SoftwareSystemsMessages.InvalidClientComSpecSetterMessage(Owner, this, this.SetterRef.Value.Owner, this.SetterRef.Value));
                    else
                        return errorResult;
                    result = errorResult;
                }
                return result;
            }
            else if (newPortInterface is IServiceInterface)
            {
                if (this.OperationRef.Value != null && this.OperationRef.Value.Owner != newPortInterface)
                {
                    if (report != null)
                        report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, this.OperationRef.Value.Owner, this.OperationRef.Value, newPortInterface));
                    else
                        return errorResult;
                    result = errorResult;
                }
                if (this.GetterRef.Value != null && this.GetterRef.Value.Owner != newPortInterface)
                {
                    if (report != null)
                        report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, this.GetterRef.Value.Owner, this.GetterRef.Value, newPortInterface));
                    else
                        return errorResult;
                    result = errorResult;
                }
                if (this.SetterRef.Value != null && this.SetterRef.Value.Owner != newPortInterface)
                {
                    if (report != null)
                        report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, this.SetterRef.Value.Owner, this.SetterRef.Value, newPortInterface));
                    else
                        return errorResult;
                    result = errorResult;
                }
                return result;
            }

            // Any other kind of interface fails. When a report is given, one message is added for
            // each reference that is set, and firstInterfaceElement is reused as a scratch
            // variable.
            if (report != null)
            {
                firstInterfaceElement = this.OperationRef.Value;
                if (firstInterfaceElement != null)
                    report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, firstInterfaceElement.Owner, firstInterfaceElement, newPortInterface));
                firstInterfaceElement = this.GetterRef.Value;
                if (firstInterfaceElement != null)
                    report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, firstInterfaceElement.Owner, firstInterfaceElement, newPortInterface));
                firstInterfaceElement = this.SetterRef.Value;
                if (firstInterfaceElement != null)
                    report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, firstInterfaceElement.Owner, firstInterfaceElement, newPortInterface));
            }

            return errorResult;
        }

        /// <summary>
        /// Reports only the operation, so a spec that refers to just a getter or setter returns
        /// null here.
        /// </summary>
        public override IARObject RelatedInterfaceElement()
        {
            return this.OperationRef.Value;
        }

        /// <summary>
        /// Accepts operations only. Anything else, including null, gives an InvalidComSpecMessage
        /// result and leaves OperationRef, GetterRef and SetterRef unchanged.
        /// </summary>
        public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
        {
            IClientServerOperation newOperationRef = interfaceElement as IClientServerOperation;

            if (newOperationRef == null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage,
                () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
                
            // The result of OperationRef.TrySet is passed through, so a rejected set shows up to
            // the caller as a failed check.
            return this.OperationRef.TrySet(newOperationRef);
        }

        /// <summary>
        /// True when the getter or setter field is a key of set; otherwise base decides. The null
        /// tests are needed because Dictionary.ContainsKey throws on a null key.
        /// </summary>
        internal override bool RelatesTo(Dictionary<IARObject, List<IARObject>> set)
        {
            if (this.SetterRef.Value != null && set.ContainsKey(this.SetterRef.Value))
                return true;
            if (this.GetterRef.Value != null && set.ContainsKey(this.GetterRef.Value))
                return true;
            return base.RelatesTo(set);
        }

        /// <summary>
        /// Records this spec under its getter field and its setter field. Each field maps to a
        /// tuple of three lists: here Item2 collects getter users and Item3 collects setter users,
        /// and Item1 is never filled. Contains keeps the entries free of duplicates.
        /// </summary>
        internal override void AddRelatedTo(Dictionary<IARObject, Tuple<List<IARObject>, List<IARObject>, List<IARObject>>> set)
        {
            Tuple<List<IARObject>, List<IARObject>, List<IARObject>> info;
            // Trace: with the getter and setter both on field F and no entry yet, this branch
            // creates (empty, [this], empty). The setter step then finds the same tuple and adds
            // this to Item3, giving (empty, [this], [this]).
            IARObject key = this.GetterRef.Value;
            if (key != null)
            {
                if (set.TryGetValue(key, out info))
                {
                    // The first collection of the getter setter structure represents the CHANGER
                    // this is why we add this to the second and third collections
                    // which are part of the <info> structure.
                    if (!info.Item2.Contains(this))
                        info.Item2.Add(this);
                }
                else
                {
                    info = new Tuple<List<IARObject>, List<IARObject>, List<IARObject>>(new List<IARObject>(), new List<IARObject> { this }, new List<IARObject>());
                    set[key] = info;
                }
            }
            // The same key variable is reused for the setter after the getter step.
            key = this.SetterRef.Value;
            if (key != null)
            {
                if (set.TryGetValue(key, out info))
                {
                    if (!info.Item3.Contains(this))
                        info.Item3.Add(this);
                }
                else
                {
                    info = new Tuple<List<IARObject>, List<IARObject>, List<IARObject>>(new List<IARObject>(), new List<IARObject>(), new List<IARObject> { this });
                    set[key] = info;
                }
            }
            // Base runs last, after the getter and setter entries have been added.
            base.AddRelatedTo(set);
        }

        /// <summary>
        /// Creates a spec owned by owner; all properties start empty until their descriptors are
        /// first used.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public ClientComSpec( BaseElement owner ) : base( owner )
		{
		}

        /// <summary>
        /// Copy constructor, reached through CreateElementForCopy.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        protected ClientComSpec( ClientComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol ) : base( source, newOwner, copyProtocol )
		{
		}

        /// <summary>
        /// The descriptor is created on first access and bound to this spec and to
        /// ClientIntentStatic; later calls return the same instance.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public IPrimitiveDescriptor<ClientIntentEnum> ClientIntent
        {
            get
            {
                clientIntentDescriptor = clientIntentDescriptor ?? new PrimitiveDescriptor<ClientIntentEnum>();

                if ( !clientIntentDescriptor.IsInitialized )
                {
                    clientIntentDescriptor.Initialize( this, ClientIntentStatic, true, false );
                }

                return clientIntentDescriptor;
            }
        }

        /// <summary>
        /// The shared metadata is stored in ClientComSpecStatic the first time it is asked for, and
        /// later calls return the stored object.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public static IPrimitiveDescriptorStatic ClientIntentStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = ClientComSpecStatic.ClientIntent;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("ClientIntent");

                    ClientComSpecStatic.ClientIntent = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Null means no timeout is set: WriteToXml then writes no element, and reading or deleting
        /// non-splits resets the value to null.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public IPrimitiveDescriptor<Double?> EndToEndCallResponseTimeout
        {
            get
            {
                endToEndCallResponseTimeoutDescriptor = endToEndCallResponseTimeoutDescriptor ?? new PrimitiveDescriptor<Double?>();

                if ( !endToEndCallResponseTimeoutDescriptor.IsInitialized )
                {
                    endToEndCallResponseTimeoutDescriptor.Initialize( this, EndToEndCallResponseTimeoutStatic, true, false );
                }

                return endToEndCallResponseTimeoutDescriptor;
            }
        }

        [ GeneratedCode("AR", "") ]
        public static IPrimitiveDescriptorStatic EndToEndCallResponseTimeoutStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = ClientComSpecStatic.EndToEndCallResponseTimeout;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("EndToEndCallResponseTimeout");

                    ClientComSpecStatic.EndToEndCallResponseTimeout = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Reference to a field whose getter is called. It is part of the split key, and CheckThis
        /// rejects it on client/server interfaces.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public IARPropertyDescriptor<IField> GetterRef
        {
            get
            {
                getterRefDescriptor = getterRefDescriptor ?? new ARPropertyDescriptor<IField>();

                if ( !getterRefDescriptor.IsInitialized )
                {
                    getterRefDescriptor.Initialize( this, GetterRefStatic, true, false );
                }

                return getterRefDescriptor;
            }
        }

        [ GeneratedCode("AR", "") ]
        public static IPropertyDescriptorStatic GetterRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = ClientComSpecStatic.GetterRef;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("GetterRef");

                    ClientComSpecStatic.GetterRef = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Reference to the called operation. It is the first part of the split key and the only
        /// element that RelatedInterfaceElement reports.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public IARPropertyDescriptor<IClientServerOperation> OperationRef
        {
            get
            {
                operationRefDescriptor = operationRefDescriptor ?? new ARPropertyDescriptor<IClientServerOperation>();

                if ( !operationRefDescriptor.IsInitialized )
                {
                    operationRefDescriptor.Initialize( this, OperationRefStatic, true, false );
                }

                return operationRefDescriptor;
            }
        }

        [ GeneratedCode("AR", "") ]
        public static IPropertyDescriptorStatic OperationRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = ClientComSpecStatic.OperationRef;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("OperationRef");

                    ClientComSpecStatic.OperationRef = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Reference to a field whose setter is called. It is the last, optional part of the split
        /// key.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public IARPropertyDescriptor<IField> SetterRef
        {
            get
            {
                setterRefDescriptor = setterRefDescriptor ?? new ARPropertyDescriptor<IField>();

                if ( !setterRefDescriptor.IsInitialized )
                {
                    setterRefDescriptor.Initialize( this, SetterRefStatic, true, false );
                }

                return setterRefDescriptor;
            }
        }

        [ GeneratedCode("AR", "") ]
        public static IPropertyDescriptorStatic SetterRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = ClientComSpecStatic.SetterRef;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("SetterRef");

                    ClientComSpecStatic.SetterRef = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// List of transformation props, built from two concrete kinds through the nested
        /// TransformationComSpecPropssDescriptor.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public ClientComSpecDescriptors.ITransformationComSpecPropssDescriptor TransformationComSpecPropss
        {
            get
            {
                transformationComSpecPropssDescriptor = transformationComSpecPropssDescriptor ?? new TransformationComSpecPropssDescriptor();

                if ( !transformationComSpecPropssDescriptor.IsInitialized )
                {
                    transformationComSpecPropssDescriptor.Initialize( this, TransformationComSpecPropssStatic, true, 0, 255);
                }

                return transformationComSpecPropssDescriptor;
            }
        }

        [ GeneratedCode("AR", "") ]
        public static IListDescriptorStatic TransformationComSpecPropssStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = ClientComSpecStatic.TransformationComSpecPropss;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("TransformationComSpecPropss");

                    ClientComSpecStatic.TransformationComSpecPropss = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Returns a copy built by the copy constructor. InitializeAfterDeepCopy empties
        /// AutosarProjectFileRefs on a copy.
        /// </summary>
        [ GeneratedCode("AR", "") ]
        public override BaseElement CreateElementForCopy( IBaseElement newOwner, ICopyProtocol copyProtocol )
        {
            return new ClientComSpec( this, newOwner, copyProtocol );
        }

        public override void ReadFromXml( XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true )
		{
			// The flag from HandleMainSplitCarrier replaces the caller's value. When it is true,
			// an element missing from node resets its property to the empty state; when it is
			// false, missing elements leave the current values untouched.
			clearNonSplits = protocol.HandleMainSplitCarrier( node, this );

			// Base is read first, with the same flag, so inherited properties follow the same
			// clearing rule.
			base.ReadFromXml( node, ref atElement, protocol, clearNonSplits );

            XElement subNode;

            if ( ( subNode = node.Element( node.Name.Namespace + "CLIENT-INTENT" ) ) != null )
            {
                // A text other than the two known values leaves ClientIntent unchanged, even when
                // clearNonSplits is true.
                switch (subNode.Value)
                {
                    case "WILL-CALL":
                        this.ClientIntent.Set(ClientIntentEnum.WillCall);
                        break;
                    case "WONT-CALL":
                        this.ClientIntent.Set(ClientIntentEnum.WontCall);
                        break;
                    default:
                        break;
                }
            }
            else if ( clearNonSplits )
            {
                // Unknown is the empty state here, and WriteToXml writes no CLIENT-INTENT element
                // for it.
                this.ClientIntent.Set(ClientIntentEnum.Unknown);
            }

            if ( ( subNode = node.Element( node.Name.Namespace + "END-TO-END-CALL-RESPONSE-TIMEOUT" ) ) != null )
            {
                this.EndToEndCallResponseTimeout.Set( subNode.ReadCustomDouble(this) );
            }
            else if ( clearNonSplits )
            {
                this.EndToEndCallResponseTimeout.Set(null);
            }

            if ( ( subNode = node.Element( node.Name.Namespace + "GETTER-REF" ) ) != null )
            {
                String containerElementName;
                String path;
                UInt32? id;
                String baseTypeName;

                // The out values and the reference content are read from the same sub-element and
                // passed together to Set.
                subNode.ReadObjectReferenceContent( out containerElementName, out path, out id, out baseTypeName );

                this.GetterRef.Set( subNode.ReadObjectReferenceContent(), containerElementName, path, id, baseTypeName );
            }
            else if ( clearNonSplits && this.GetterRef.Value != null )
            {
                // Reached only when clearNonSplits is true and a getter is set; an empty reference
                // is not cleared again.
                this.GetterRef.Clear();
            }

            if ( ( subNode = node.Element( node.Name.Namespace + "OPERATION-REF" ) ) != null )
            {
                String containerElementName;
                String path;
                UInt32? id;
                String baseTypeName;

                subNode.ReadObjectReferenceContent( out containerElementName, out path, out id, out baseTypeName );

                this.OperationRef.Set( subNode.ReadObjectReferenceContent(), containerElementName, path, id, baseTypeName );
            }
            else if ( clearNonSplits && this.OperationRef.Value != null )
            {
                // Same rule as for the getter: the reference is cleared only when it is absent
                // from node and clearing is allowed.
                this.OperationRef.Clear();
            }

            if ( ( subNode = node.Element( node.Name.Namespace + "SETTER-REF" ) ) != null )
            {
                String containerElementName;
                String path;
                UInt32? id;
                String baseTypeName;

                subNode.ReadObjectReferenceContent( out containerElementName, out path, out id, out baseTypeName );

                this.SetterRef.Set( subNode.ReadObjectReferenceContent(), containerElementName, path, id, baseTypeName );
            }
            else if ( clearNonSplits && this.SetterRef.Value != null )
            {
                // Same rule as for the getter, applied to the setter reference.
                this.SetterRef.Clear();
            }

            if ( clearNonSplits )
            {
                // Clearing first makes the read replace the whole list. When clearNonSplits is
                // false, the entries read below are added after the existing ones.
                this.TransformationComSpecPropss.Clear();
            }

            if ( ( subNode = node.Element( node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS" ) ) != null )
            {
                foreach ( var element in subNode.Elements() )
                {
                    // Child elements with other names are skipped without a message. Each new
                    // entry is read with clearing set to true, so its own properties are fully
                    // reset.
                    switch ( element.Name.LocalName )
                    {
                        case "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS":
                            ((ARObject)this.TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps()).ReadFromXml( element, ref atElement, protocol, true);
                            break;
                        case "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS":
                            ((ARObject)this.TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps()).ReadFromXml( element, ref atElement, protocol, true);
                            break;
                    }
                }
            }
		}

        [ GeneratedCode("ARXML", "") ]
		public override void WriteToXml( XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList )
		{
			// The caller's flag is replaced. Non-split properties are written when there is no
			// target file, when the target is this spec's main split carrier, or when the spec is
			// not splittable. Example: for a splittable spec whose main carrier is file A, writing
			// file B gives false.
			writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || this.IsSplitable == false;

            // A fresh set holding the three references replaces the incoming one. The reference
            // checks below therefore always find their descriptor in it, so a reference with a
            // path is written to every project file.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            
            base.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList );

            if ( writeNonSplits )
            {
                // Unknown writes nothing, which matches ReadFromXml setting Unknown when the
                // element is absent.
                switch (this.ClientIntent.Value)
                {
                    case ClientIntentEnum.WillCall:
                        writer.WriteElementString("CLIENT-INTENT", "WILL-CALL");
                        break;
                    case ClientIntentEnum.WontCall:
                        writer.WriteElementString("CLIENT-INTENT", "WONT-CALL");
                        break;
                    default:
                        break;
                }
            }

		    // The timeout is written only when it has a value and non-split properties are being
		    // written.
		    if ( this.EndToEndCallResponseTimeout.Value.HasValue && writeNonSplits )
		    {
		        writer.WriteElementString("END-TO-END-CALL-RESPONSE-TIMEOUT", this.EndToEndCallResponseTimeout.Value.Value.GetCustomDoubleString());
            }

			// The test is on the reference's export path rather than on Value, so the element is
			// left out whenever that path is empty.
			if ( String.IsNullOrEmpty( this.GetterRef.AUTOSARReference.ExportInformation.Path) == false )
			{
				if ( writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.GetterRef) ) )
				{
					writer.WriteObjectReference( this.GetterRef.AUTOSARReference, "GETTER-REF" );
				}
			}

			if ( String.IsNullOrEmpty( this.OperationRef.AUTOSARReference.ExportInformation.Path) == false )
			{
				if ( writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.OperationRef) ) )
				{
					writer.WriteObjectReference( this.OperationRef.AUTOSARReference, "OPERATION-REF" );
				}
			}

			if ( String.IsNullOrEmpty( this.SetterRef.AUTOSARReference.ExportInformation.Path) == false )
			{
				if ( writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SetterRef) ) )
				{
					writer.WriteObjectReference( this.SetterRef.AUTOSARReference, "SETTER-REF" );
				}
			}

		    // The elements are written in the order intent, timeout, getter, operation, setter,
		    // props. ReadFromXml looks each one up by name, so it does not depend on this order.
		    if ( this.TransformationComSpecPropss.Count > 0 && writeNonSplits )
		    {
		        writer.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS");

		        foreach ( var element in this.TransformationComSpecPropss )
		        {
		            // The element name is chosen by the exact runtime type of the entry.
		            if (element.GetType() == typeof(EndToEndTransformationComSpecProps))
		            {
		                writer.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
		            }
		            else if (element.GetType() == typeof(UserDefinedTransformationComSpecProps))
		            {
		                writer.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
		            }

		            // Each entry writes its own content inside the wrapper element opened above
		            // and receives no split key set.
		            element.WriteToXml( writer, autosarProjectFile, writeNonSplits, null );

		            writer.WriteEndElement();
		        }

		        writer.WriteEndElement();
		    }
		}

		#region Class TransformationComSpecPropssDescriptor

        /// <summary>
        /// List descriptor for the transformation props. It can create either of the two concrete
        /// kinds and exposes a check and an add delegate for each one.
        /// </summary>
        [ GeneratedCode("AR", "") ]
		[DataContract]
		internal class TransformationComSpecPropssDescriptor : ListDescriptor<ITransformationComSpecProps, TransformationComSpecProps>, ClientComSpecDescriptors.ITransformationComSpecPropssDescriptor
		{
            /// <summary>
            /// Yields the two creatable kinds lazily; each enumeration builds new CreationDelegate
            /// objects that capture this descriptor.
            /// </summary>
            [ GeneratedCode("AR", "") ]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IEndToEndTransformationComSpecProps), () => this.AddNewEndToEndTransformationComSpecProps(), () => this.CheckAddNewEndToEndTransformationComSpecProps());

                    yield return new CreationDelegate(typeof(IUserDefinedTransformationComSpecProps), () => this.AddNewUserDefinedTransformationComSpecProps(), () => this.CheckAddNewUserDefinedTransformationComSpecProps());
                }
            }

            /// <summary>
            /// Counterpart of TryAddNewEndToEndTransformationComSpecProps that raises the failure
            /// instead of returning it; value is whatever the Try call produced.
            /// </summary>
            [ GeneratedCode("AR", "") ]
            public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps( bool configure = false )
            {
                IEndToEndTransformationComSpecProps value;

                BaseElement.EvaluateResultForException( this.TryAddNewEndToEndTransformationComSpecProps( out value, configure ));

                return value;
            }

            [ GeneratedCode("AR", "") ]
            public ElementCheckResult TryAddNewEndToEndTransformationComSpecProps( out IEndToEndTransformationComSpecProps value, bool configure = false )
            {
                // The new props are owned by the spec that owns this list. The cast holds when the
                // list was created through ClientComSpec.TransformationComSpecPropss, which passes
                // the spec itself to Initialize.
                return this.TryAddNewGeneric<EndToEndTransformationComSpecProps, IEndToEndTransformationComSpecProps>( () => new EndToEndTransformationComSpecProps( ((ClientComSpec)this.Owner)), null, out value, configure );
            }

            [ GeneratedCode("AR", "") ]
            public ElementCheckResult CheckAddNewEndToEndTransformationComSpecProps()
            {
                return this.CheckAddNewGeneric( null );
            }

            /// <summary>
            /// Counterpart of TryAddNewUserDefinedTransformationComSpecProps that raises the
            /// failure; it uses the same pattern as the end-to-end variant.
            /// </summary>
            [ GeneratedCode("AR", "") ]
            public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps( bool configure = false )
            {
                IUserDefinedTransformationComSpecProps value;

                BaseElement.EvaluateResultForException( this.TryAddNewUserDefinedTransformationComSpecProps( out value, configure ));

                return value;
            }

            [ GeneratedCode("AR", "") ]
            public ElementCheckResult TryAddNewUserDefinedTransformationComSpecProps( out IUserDefinedTransformationComSpecProps value, bool configure = false )
            {
                // As with the end-to-end kind, the owner is the spec that holds this list.
                return this.TryAddNewGeneric<UserDefinedTransformationComSpecProps, IUserDefinedTransformationComSpecProps>( () => new UserDefinedTransformationComSpecProps( ((ClientComSpec)this.Owner)), null, out value, configure );
            }

            [ GeneratedCode("AR", "") ]
            public ElementCheckResult CheckAddNewUserDefinedTransformationComSpecProps()
            {
                return this.CheckAddNewGeneric( null );
            }
        }

		#endregion // End of Class TransformationComSpecPropssDescriptor

        #region Generated code

        /// <summary>
        /// Project files this spec is assigned to directly. GetAutosarProjectFileRefs falls back to
        /// base when the list is empty and the spec is splittable.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

                if ( !autosarProjectFileRefsDescriptor.IsInitialized )
                {
                    autosarProjectFileRefsDescriptor.Initialize( this, AutosarProjectFileRefsStatic, true, null, null, null );
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = ClientComSpecStatic.AutosarProjectFileRefs;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("AutosarProjectFileRefs");

                    ClientComSpecStatic.AutosarProjectFileRefs = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Assignments are checked by CheckSetActiveSplitCarrierRef before they take effect.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();

                if ( !activeSplitCarrierRefDescriptor.IsInitialized )
                {
                    activeSplitCarrierRefDescriptor.Initialize( this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef );
                }

                return activeSplitCarrierRefDescriptor;
            }
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = ClientComSpecStatic.ActiveSplitCarrierRef;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("ActiveSplitCarrierRef");

                    ClientComSpecStatic.ActiveSplitCarrierRef = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// WriteToXml compares this reference with the target file to decide whether non-split
        /// properties are written; assignments are checked by base.CheckSetMainSplitCarrierRef.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();

                if ( !mainSplitCarrierRefDescriptor.IsInitialized )
                {
                    mainSplitCarrierRefDescriptor.Initialize( this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef );
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = ClientComSpecStatic.MainSplitCarrierRef;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("MainSplitCarrierRef");

                    ClientComSpecStatic.MainSplitCarrierRef = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Read-only value computed by InternalReadableSplitKey. It is re-evaluated through the
        /// descriptors listed in InternalReadableSplitKeyNotificationDescriptors.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();

                if ( !readableSplitKeyDescriptor.IsInitialized )
                {
                    readableSplitKeyDescriptor.Initialize( this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors );
                }

                return readableSplitKeyDescriptor;
            }
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = ClientComSpecStatic.ReadableSplitKey;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");

                    ClientComSpecStatic.ReadableSplitKey = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <summary>
        /// Read-only flag computed on each read from HasUniqueAutosarProjectFile. Its metadata is
        /// CollectableElement's static, not the one declared below.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();

                if ( !uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized )
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize( this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null );
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Unlike the other statics, this one is stored in CollectableElementStatic, so it is
        /// shared with the CollectableElement metadata.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic descriptorStatic = CollectableElementStatic.UniqueAutosarProjectFileAssignment;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");

                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        /// <inheritdoc cref="IAutosarProjectFileCollectable.GetAutosarProjectFileRefs"/>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Uses the spec's own list when it has entries or the spec is not splittable. Example:
            // a splittable spec with an empty list returns base's result instead.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }

            return base.GetAutosarProjectFileRefs();
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public bool HasUniqueAutosarProjectFile()
        {
            // Looks only at the spec's own list, without the base fallback used by
            // GetAutosarProjectFileRefs.
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            // Uses GetAutosarProjectFileRefs, so for an unassigned splittable spec the answer
            // comes from base.
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// The move, split and check operations below all hand this spec to Splittables, which does
        /// the work.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            // Unlike its neighbours, this call passes the spec as an ISplittable.
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                // Null when the owner does not implement ISplitCarrier or when there is no owner.
                return this.Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// Edits the list directly, with no Splittables checks or change events.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        /// <summary>
        /// A spec that is not splittable gets no split project file.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
            }
        }

        /// <summary>
        /// Each assigned file is told about the removal before base deletes the element, while the
        /// assignments can still be read.
        /// </summary>
        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
            {
                projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            // Emptied after the base copy, so a copy does not keep the original spec's file
            // assignments.
            AutosarProjectFileRefs.Clear();
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // IsSplitable depends on Owner, so it is tested before base changes the owner; the
            // state is stored only when an owner already exists.
            if (this.Owner != null && IsSplitable)
            {
                Splittables.StoreForMove((ISplitCarrier)this);
            }

            return base.TrySetOwner(value);
        }

        [ GeneratedCode("AutosarEntityGenerator", "1.0.0.0") ]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            // Notifies the project files only when the spec is splittable.
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
            }
        }

        #endregion

        #region Split key handling region
        /// <summary>
        /// Resets each property that is not in splitKeyList to the empty state that ReadFromXml and
        /// HasNonSplits use. With the set from FillSplitKeyList, the references are kept, and the
        /// intent, timeout and props are cleared.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.ClientIntent))
                this.ClientIntent.Set(ClientIntentEnum.Unknown);
            if (!splitKeyList.Contains(this.EndToEndCallResponseTimeout))
                this.EndToEndCallResponseTimeout.Set(null);
            if (!splitKeyList.Contains(this.GetterRef))
                this.GetterRef.Clear();
            if (!splitKeyList.Contains(this.OperationRef))
                this.OperationRef.Clear();
            if (!splitKeyList.Contains(this.SetterRef))
                this.SetterRef.Clear();
            if (!splitKeyList.Contains(this.TransformationComSpecPropss))
                this.TransformationComSpecPropss.Clear();
        }

        /// <summary>
        /// The XML variant checks by element name. It returns true when node holds any element that
        /// is not a split key; base is checked first.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            if (!splitKeyList.Contains("CLIENT-INTENT") && node.Element(node.Name.Namespace + "CLIENT-INTENT") != null)
                return true;
            if (!splitKeyList.Contains("END-TO-END-CALL-RESPONSE-TIMEOUT") && node.Element(node.Name.Namespace + "END-TO-END-CALL-RESPONSE-TIMEOUT") != null)
                return true;
            if (!splitKeyList.Contains("GETTER-REF") && node.Element(node.Name.Namespace + "GETTER-REF") != null)
                return true;
            if (!splitKeyList.Contains("OPERATION-REF") && node.Element(node.Name.Namespace + "OPERATION-REF") != null)
                return true;
            if (!splitKeyList.Contains("SETTER-REF") && node.Element(node.Name.Namespace + "SETTER-REF") != null)
                return true;

            XElement subNode;
            // A props element that is present but empty counts as having no non-splits.
            if (!splitKeyList.Contains("TRANSFORMATION-COM-SPEC-PROPSS") && (subNode = node.Element(node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS")) != null)
                return !subNode.IsEmpty;

            return false;
        }

        /// <summary>
        /// The in-memory variant. A property counts only when it differs from the empty state used
        /// by InternalDeleteNonSplitProperties.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(this.ClientIntent) && this.ClientIntent.Value != ClientIntentEnum.Unknown)
                return true;
            if (!splitKeyList.Contains(this.EndToEndCallResponseTimeout) && this.EndToEndCallResponseTimeout.Value.HasValue)
                return true;
            if (!splitKeyList.Contains(this.GetterRef) && this.GetterRef.Value != null)
                return true;
            if (!splitKeyList.Contains(this.OperationRef) && this.OperationRef.Value != null)
                return true;
            if (!splitKeyList.Contains(this.SetterRef) && this.SetterRef.Value != null)
                return true;

            return !splitKeyList.Contains(this.TransformationComSpecPropss) && this.TransformationComSpecPropss.Any();
        }

        public override bool IsSplitable
        {
            get
            {
                // A spec with no owner, or one owned by something other than a required port
                // prototype, is not splittable; otherwise the answer is the owner's own
                // IsSplitable.
                return this.Owner != null && this.Owner is IAbstractRequiredPortPrototype && ((BaseElement)this.Owner).IsSplitable;
            }
        }

        /// <summary>
        /// The three references form the split key. Base is not called here, so only these three
        /// are added.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.OperationRef);
            splitKeyList.Add(this.GetterRef);
            splitKeyList.Add(this.SetterRef);
        }

        /// <summary>
        /// Parses the split key from the given XElement.
        /// </summary>
        /// <param name="owner">Owner of this element.</param>
        /// <param name="node">XElement to parse from.</param>
        /// <returns>Returns the parsed split key.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Builds "operation,getter" and appends ",setter" when a setter is present. Examples:
            // only operation /A/op gives "/A/op,"; only getter /P/f gives ",/P/f"; only setter
            // /P/f gives ",,/P/f"; getter and setter both /P/f gives ",/P/f,/P/f".
            string splitKey = String.Empty;

            string path;
            if (!String.IsNullOrEmpty(path = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "OPERATION-REF"))))
            {
                splitKey = path;
            }
            splitKey += ",";
            if (!String.IsNullOrEmpty(path = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "GETTER-REF"))))
            {
                splitKey += path;
            }
            if (!String.IsNullOrEmpty(path = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "SETTER-REF"))))
            {
                splitKey += "," + path;
            }

            // With no references the key is just ",", which is all commas, so an empty string is
            // returned instead.
            if (splitKey.All(i => i == ','))
                return String.Empty;

            return splitKey;
        }

        /// <summary>
        /// Returns the split key of this com spec.
        /// </summary>
        /// <returns>The split key of the com spec.</returns>
        public override string SplitKey()
        {
            // Uses the same layout as ParseSplitKey but takes the paths from the in-memory
            // references, so a parsed node and a loaded spec that point at the same elements give
            // equal keys.
            string splitKey = String.Empty;

            string path;
            if (!String.IsNullOrEmpty(path = this.OperationRef.AUTOSARReference.AbsolutePath()))
            {
                splitKey = path;
            }
            splitKey += ",";
            if (!String.IsNullOrEmpty(path = this.GetterRef.AUTOSARReference.AbsolutePath()))
            {
                splitKey += path;
            }
            if (!String.IsNullOrEmpty(path = this.SetterRef.AUTOSARReference.AbsolutePath()))
            {
                splitKey += "," + path;
            }

            // As in ParseSplitKey, a key made only of separators becomes the empty string.
            if (splitKey.All(i => i == ','))
                return String.Empty;

            return splitKey;
        }
        #endregion
    }
}
