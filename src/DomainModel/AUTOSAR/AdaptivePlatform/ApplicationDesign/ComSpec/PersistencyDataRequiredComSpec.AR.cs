namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [DataContract(IsReference = true)]
    [ContextID( 101, 700, 1013 )]
    public partial class PersistencyDataRequiredComSpec
    {
        #region Constructor
        [GeneratedCode("AR", "")]
        public PersistencyDataRequiredComSpec( EntityFoundation.Core.BaseElement owner ) : base( owner )
        { }

        [GeneratedCode("AR", "")]
        protected PersistencyDataRequiredComSpec( PersistencyDataRequiredComSpec source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol ) : base( source, newOwner, copyProtocol )
        { }
        #endregion


        #region Properties

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPersistencyDataElement> DataElementRef
        {
            get
            {
                dataElementRefDescriptor = dataElementRefDescriptor ?? new ARPropertyDescriptor<IPersistencyDataElement>();
                if( !dataElementRefDescriptor.IsInitialized )
                {
                    dataElementRefDescriptor.Initialize( this, DataElementRefStatic, true, false );
                }

                return dataElementRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DataElementRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PersistencyDataRequiredComSpecStatic.DataElementRef;
                if( result == null )
                {
                    result = new PropertyDescriptorStatic( "DataElementRef" );
                    PersistencyDataRequiredComSpecStatic.DataElementRef = result;
                }

                return result;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember( EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3 )]
        private ARPropertyDescriptor<IPersistencyDataElement> dataElementRefDescriptor;
       
        [GeneratedCode("AR", "")]
        public PersistencyDataRequiredComSpecDescriptors.IInitValueDescriptor InitValue
        {
            get
            {
                initValueDescriptor = initValueDescriptor ?? new InitValueDescriptor();
                if( !initValueDescriptor.IsInitialized )
                {
                    initValueDescriptor.Initialize( this, InitValueStatic, true, false );
                }

                return initValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InitValueStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PersistencyDataRequiredComSpecStatic.InitValue;
                if( result == null )
                {
                    result = new PropertyDescriptorStatic( "InitValue" );
                    PersistencyDataRequiredComSpecStatic.InitValue = result;
                }

                return result;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember( EmitDefaultValue = false, IsRequired = false )]
        private InitValueDescriptor initValueDescriptor;

        #endregion

        #region InitValue Descriptor

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, PersistencyDataRequiredComSpecDescriptors.IInitValueDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate( typeof( IApplicationAssocMapValueSpecification ), () => SetNewApplicationAssocMapValueSpecification( false ), CheckSetNewApplicationAssocMapValueSpecification );
                    yield return new CreationDelegate( typeof( IApplicationRuleBasedValueSpecification ), () => SetNewApplicationRuleBasedValueSpecification( false ), CheckSetNewApplicationRuleBasedValueSpecification );
                    yield return new CreationDelegate( typeof( IApplicationValueSpecification ), () => SetNewApplicationValueSpecification( false ), CheckSetNewApplicationValueSpecification );
                    yield return new CreationDelegate( typeof( IArrayValueSpecification ), () => SetNewArrayValueSpecification( false ), CheckSetNewArrayValueSpecification );
                    yield return new CreationDelegate( typeof( ICompositeRuleBasedValueSpecification ), () => SetNewCompositeRuleBasedValueSpecification( false ), CheckSetNewCompositeRuleBasedValueSpecification );
                    yield return new CreationDelegate( typeof( IConstantReference ), () => SetNewConstantReference( false ), CheckSetNewConstantReference );
                    yield return new CreationDelegate( typeof( INotAvailableValueSpecification ), () => SetNewNotAvailableValueSpecification( false ), CheckSetNewNotAvailableValueSpecification );
                    yield return new CreationDelegate( typeof( INumericalRuleBasedValueSpecification ), () => SetNewNumericalRuleBasedValueSpecification( false ), CheckSetNewNumericalRuleBasedValueSpecification );
                    yield return new CreationDelegate( typeof( INumericalValueSpecification ), () => SetNewNumericalValueSpecification( false ), CheckSetNewNumericalValueSpecification );
                    yield return new CreationDelegate( typeof( IRecordValueSpecification ), () => SetNewRecordValueSpecification( false ), CheckSetNewRecordValueSpecification );
                    yield return new CreationDelegate( typeof( IReferenceValueSpecification ), () => SetNewReferenceValueSpecification( false ), CheckSetNewReferenceValueSpecification );
                    yield return new CreationDelegate( typeof( ITextValueSpecification ), () => SetNewTextValueSpecification( false ), CheckSetNewTextValueSpecification );
                }
            }

            #region SetNewApplicationAssocMapValueSpecification

            [GeneratedCode("AR", "")]
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewApplicationAssocMapValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewApplicationAssocMapValueSpecification( out IApplicationAssocMapValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new ApplicationAssocMapValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewApplicationRuleBasedValueSpecification
         
            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewApplicationRuleBasedValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification( out IApplicationRuleBasedValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new ApplicationRuleBasedValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewApplicationValueSpecification

            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewApplicationValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewApplicationValueSpecification( out IApplicationValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new ApplicationValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewArrayValueSpecification
          
            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewArrayValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewArrayValueSpecification( out IArrayValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new ArrayValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewArrayValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewCompositeRuleBasedValueSpecification
          
            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewCompositeRuleBasedValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification( out ICompositeRuleBasedValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new CompositeRuleBasedValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewConstantReference
        
            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewConstantReference( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewConstantReference( out IConstantReference value, bool configure = false )
                => TrySetNewGeneric( () => new ConstantReference( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewConstantReference()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewNotAvailableValueSpecification
          
            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewNotAvailableValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewNotAvailableValueSpecification( out INotAvailableValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new NotAvailableValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewNotAvailableValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewNumericalRuleBasedValueSpecification

            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewNumericalRuleBasedValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification( out INumericalRuleBasedValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new NumericalRuleBasedValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewNumericalValueSpecification

            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewNumericalValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewNumericalValueSpecification( out INumericalValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new NumericalValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewNumericalValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewRecordValueSpecification

            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewRecordValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewRecordValueSpecification( out IRecordValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new RecordValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewRecordValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewReferenceValueSpecification

            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewReferenceValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewReferenceValueSpecification( out IReferenceValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new ReferenceValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewReferenceValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion


            #region SetNewTextValueSpecification

            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification( bool configure = false )
            {
                EntityFoundation.Core.BaseElement.EvaluateResultForException( TrySetNewTextValueSpecification( out var value, configure ) );
                return value;
            }

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult TrySetNewTextValueSpecification( out ITextValueSpecification value, bool configure = false )
                => TrySetNewGeneric( () => new TextValueSpecification( (PersistencyDataRequiredComSpec)Owner ), null, out value, configure );

            [GeneratedCode("AR", "")]
            public EntityFoundation.Core.ElementCheckResult CheckSetNewTextValueSpecification()
                => CheckSetNewGeneric( null );

            #endregion
        }

        #endregion
        #region Create methods for reference type properties
        [GeneratedCode("AR", "")]
        public override EntityFoundation.Core.BaseElement CreateElementForCopy( EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol )
        {
            return new PersistencyDataRequiredComSpec( this, newOwner, copyProtocol);
        }
        #endregion

        #region Xml

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml( XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList )
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList( splitKeyList );
            base.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList );

            if( !string.IsNullOrEmpty( DataElementRef.AUTOSARReference.ExportInformation.Path )
                && ( writeNonSplits || splitKeyList.Contains( DataElementRef ) ) )
            {
                XmlReaderHelper.WriteObjectReference( writer, DataElementRef.AUTOSARReference, "DATA-ELEMENT-REF" );
            }

            var initValue = InitValue.Value;
            if( initValue != null && writeNonSplits )
            {
                writer.WriteStartElement( "INIT-VALUE" );

                var valueType = initValue.GetType();
                if( valueType == typeof( ApplicationAssocMapValueSpecification ) )
                {
                    writer.WriteStartElement( "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( ApplicationRuleBasedValueSpecification ) )
                {
                    writer.WriteStartElement( "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( ApplicationValueSpecification ) )
                {
                    writer.WriteStartElement( "APPLICATION-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( ArrayValueSpecification ) )
                {
                    writer.WriteStartElement( "ARRAY-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( CompositeRuleBasedValueSpecification ) )
                {
                    writer.WriteStartElement( "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( ConstantReference ) )
                {
                    writer.WriteStartElement( "CONSTANT-REFERENCE" );
                }
                else if( valueType == typeof( NotAvailableValueSpecification ) )
                {
                    writer.WriteStartElement( "NOT-AVAILABLE-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( NumericalRuleBasedValueSpecification ) )
                {
                    writer.WriteStartElement( "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( NumericalValueSpecification ) )
                {
                    writer.WriteStartElement( "NUMERICAL-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( RecordValueSpecification ) )
                {
                    writer.WriteStartElement( "RECORD-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( ReferenceValueSpecification ) )
                {
                    writer.WriteStartElement( "REFERENCE-VALUE-SPECIFICATION" );
                }
                else if( valueType == typeof( TextValueSpecification ) )
                {
                    writer.WriteStartElement( "TEXT-VALUE-SPECIFICATION" );
                }

                initValue.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList );
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
