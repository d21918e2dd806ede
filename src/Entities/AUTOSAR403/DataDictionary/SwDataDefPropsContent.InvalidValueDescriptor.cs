/*
 * Describes one property of a data-definition element whose value is a value specification, and
 * lets callers replace that value with a freshly built instance of a chosen concrete kind. The
 * constructor copies per-kind check delegates out of an InvalidValueChecks bundle into fields.
 * CreateableTypes advertises the creatable kinds as named creation delegates bound to the matching
 * SetNew methods. Each kind then follows the same three-step pattern: Check runs only its check,
 * TrySet runs the check and builds the instance through TrySetNewGeneric, and SetNew wraps TrySet
 * for callers who want the value back directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

using PColl = Telerik.OpenAccess.RT.PersistentClassesRegistry;
using TelerikDo = Telerik.OpenAccess.SPI.dataobjects;
using TelerikSpiDo = Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
    #region \Feature [DescriptorProperties]\ 
        internal partial class InvalidValueDescriptor : PropertyDescriptor<AUTOSAR403.CommonStructure.Constants.IValueSpecification, AUTOSAR403.CommonStructure.Constants.ValueSpecification>, SwDataDefPropsContentDescriptors.IInvalidValueDescriptor
        {
            /// <summary>
            /// One check per creatable kind, taken from the checks bundle at construction; each is
            /// passed to the generic helpers so a kind can be allowed or refused independently of
            /// the others.
            /// </summary>
            readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;
            readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;
            readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;
            readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;
            readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;
            readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;
            readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;

            /// <summary>
            /// The getter and setter reach the backing field on whatever BaseElement they are
            /// handed, so the descriptor itself holds no copy of the value; checks goes to the base
            /// class and is also split into the per-kind fields below.
            /// </summary>
            public InvalidValueDescriptor(String propertyName, BaseElement owner, 
                Func<BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification> fieldGetter, 
                Action<BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification> fieldSetter, 
                InvalidValueChecks checks, Boolean IsVisible, Boolean isMandatory) : 
                base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                     // These fields are readonly, so the set of checks is fixed for the life of
                     // the descriptor; changing which checks apply means building a new descriptor
                     // with a different InvalidValueChecks.
                     checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                     checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                     checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                     checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                     checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                     checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                     checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }

            #region ICreatableDescriptor Members

            /// <summary>
            /// Because this getter is an iterator, every enumeration creates new delegate objects;
            /// it yields seven entries in a fixed order, each pairing a display name with the
            /// SetNew method that builds that kind.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // The string given here is the label for the kind, and the method group is
                    // what the creation delegate calls when that kind is picked.
                    yield return  
                    new ApplicationValueSpecificationCreationDelegate(
                        "ApplicationValueSpecification", 
                        SetNewApplicationValueSpecification) ;
                    yield return  
                    new ArrayValueSpecificationCreationDelegate(
                        "ArrayValueSpecification", 
                        SetNewArrayValueSpecification) ;
                    yield return  
                    new ConstantReferenceCreationDelegate(
                        "ConstantReference", 
                        SetNewConstantReference) ;
                    yield return  
                    new NumericalValueSpecificationCreationDelegate(
                        "NumericalValueSpecification", 
                        SetNewNumericalValueSpecification) ;
                    yield return  
                    new RecordValueSpecificationCreationDelegate(
                        "RecordValueSpecification", 
                        SetNewRecordValueSpecification) ;
                    yield return  
                    new ReferenceValueSpecificationCreationDelegate(
                        "ReferenceValueSpecification", 
                        SetNewReferenceValueSpecification) ;
                    // Listed last, after the reference kind, keeping the same order in which the
                    // creatable kinds are offered to callers.
                    yield return  
                    new TextValueSpecificationCreationDelegate(
                        "TextValueSpecification", 
                        SetNewTextValueSpecification) ;

                }
            }
            #endregion
    #region IApplicationValueSpecificationContainer 
          #region Set New Decendant Methods
        /// <summary>
        /// Convenience form of TrySetNewApplicationValueSpecification: it returns the new instance
        /// instead of an ElementCheckResult.
        /// </summary>
        public  AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification SetNewApplicationValueSpecification()
        {
            AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification value;
            // The check result is handed to BaseElement.EvaluateResultForException before the
            // value is returned, so the result's outcome is dealt with there rather than by this
            // method's caller.
            BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out value));
            return value;
        }
         
        /// <summary>
        /// Try form for the application kind: the check result comes back as the return value and
        /// the new instance comes back through the out parameter.
        /// </summary>
        public  ElementCheckResult TrySetNewApplicationValueSpecification(out AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification value)
        {
            // The first type argument is the concrete class to build and the second is the
            // interface type of the out value; the check delegate stored for this kind goes in
            // alongside the factory.
            return TrySetNewGeneric<AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification, AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification>(
                (BaseElement owner) =>
                { 
                    // The factory only builds the instance, passing on the owner it is given;
                    // running the check and storing the value are left to TrySetNewGeneric.
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification(owner);
                }, this.checkSetNewApplicationValueSpecification, out value); 
        }
     
        /// <summary>
        /// Runs only the application-kind check through CheckSetNewGeneric and builds nothing, so a
        /// caller can ask whether SetNew would be allowed without changing the property.
        /// </summary>
        public  ElementCheckResult CheckSetNewApplicationValueSpecification()
        {
            return  this.CheckSetNewGeneric(this.checkSetNewApplicationValueSpecification);
        }
        #endregion   
    #endregion 
    #region IArrayValueSpecificationContainer 
          #region Set New Decendant Methods
        /// <summary>
        /// Array kind: same wrapper shape as the application kind, returning the built instance and
        /// routing the result through EvaluateResultForException.
        /// </summary>
        public  AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification SetNewArrayValueSpecification()
        {
            AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out value));
            return value;
        }
         
        /// <summary>
        /// Builds an ArrayValueSpecification under the array-kind check; the out value is typed as
        /// the array interface.
        /// </summary>
        public  ElementCheckResult TrySetNewArrayValueSpecification(out AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification value)
        {
            return TrySetNewGeneric<AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification, AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification>(
                (BaseElement owner) =>
                { 
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification(owner);
                }, this.checkSetNewArrayValueSpecification, out value); 
        }
     
        /// <summary>
        /// Dry-run check for the array kind; nothing is created or assigned.
        /// </summary>
        public  ElementCheckResult CheckSetNewArrayValueSpecification()
        {
            return  this.CheckSetNewGeneric(this.checkSetNewArrayValueSpecification);
        }
        #endregion   
    #endregion 
    #region IConstantReferenceContainer 
          #region Set New Decendant Methods
        /// <summary>
        /// Constant-reference kind: returns the new instance directly, by way of the Try form.
        /// </summary>
        public  AUTOSAR403.CommonStructure.Constants.IConstantReference SetNewConstantReference()
        {
            AUTOSAR403.CommonStructure.Constants.IConstantReference value;
            BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out value));
            return value;
        }
         
        /// <summary>
        /// The factory builds a ConstantReference for the owner it is given; whether it is allowed
        /// is decided by checkSetNewConstantReference.
        /// </summary>
        public  ElementCheckResult TrySetNewConstantReference(out AUTOSAR403.CommonStructure.Constants.IConstantReference value)
        {
            return TrySetNewGeneric<AUTOSAR403.CommonStructure.Constants.ConstantReference, AUTOSAR403.CommonStructure.Constants.IConstantReference>(
                (BaseElement owner) =>
                { 
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantReference(owner);
                }, this.checkSetNewConstantReference, out value); 
        }
     
        /// <summary>
        /// Dry-run check for the constant-reference kind, using the same delegate the Try form
        /// passes in.
        /// </summary>
        public  ElementCheckResult CheckSetNewConstantReference()
        {
            return  this.CheckSetNewGeneric(this.checkSetNewConstantReference);
        }
        #endregion   
    #endregion 
    #region INumericalValueSpecificationContainer 
          #region Set New Decendant Methods
        /// <summary>
        /// Numerical kind: wrapper that returns the value and leaves handling of the check result
        /// to EvaluateResultForException.
        /// </summary>
        public  AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification SetNewNumericalValueSpecification()
        {
            AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out value));
            return value;
        }
         
        /// <summary>
        /// Builds a NumericalValueSpecification under the numerical-kind check; to add a kind, copy
        /// this Set, TrySet and Check trio and add a matching field, constructor assignment and
        /// CreateableTypes entry.
        /// </summary>
        public  ElementCheckResult TrySetNewNumericalValueSpecification(out AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification value)
        {
            return TrySetNewGeneric<AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification, AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification>(
                (BaseElement owner) =>
                { 
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification(owner);
                }, this.checkSetNewNumericalValueSpecification, out value); 
        }
     
        /// <summary>
        /// Dry-run check for the numerical kind; it has no side effect on the property.
        /// </summary>
        public  ElementCheckResult CheckSetNewNumericalValueSpecification()
        {
            return  this.CheckSetNewGeneric(this.checkSetNewNumericalValueSpecification);
        }
        #endregion   
    #endregion 
    #region IRecordValueSpecificationContainer 
          #region Set New Decendant Methods
        /// <summary>
        /// Record kind: returns the newly built record value specification through the Try form.
        /// </summary>
        public  AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification SetNewRecordValueSpecification()
        {
            AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out value));
            return value;
        }
         
        /// <summary>
        /// The factory builds a RecordValueSpecification for the supplied owner under the
        /// record-kind check.
        /// </summary>
        public  ElementCheckResult TrySetNewRecordValueSpecification(out AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification value)
        {
            return TrySetNewGeneric<AUTOSAR403.CommonStructure.Constants.RecordValueSpecification, AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification>(
                (BaseElement owner) =>
                { 
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecification(owner);
                }, this.checkSetNewRecordValueSpecification, out value); 
        }
     
        /// <summary>
        /// Dry-run check for the record kind.
        /// </summary>
        public  ElementCheckResult CheckSetNewRecordValueSpecification()
        {
            return  this.CheckSetNewGeneric(this.checkSetNewRecordValueSpecification);
        }
        #endregion   
    #endregion 
    #region IReferenceValueSpecificationContainer 
          #region Set New Decendant Methods
        /// <summary>
        /// Reference kind: wrapper returning the built instance; it is the last trio in this file.
        /// </summary>
        public  AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification SetNewReferenceValueSpecification()
        {
            AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out value));
            return value;
        }
         
        /// <summary>
        /// Builds a ReferenceValueSpecification under checkSetNewReferenceValueSpecification; the
        /// out value is typed as the reference interface.
        /// </summary>
        public  ElementCheckResult TrySetNewReferenceValueSpecification(out AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification value)
        {
            return TrySetNewGeneric<AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification, AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification>(
                (BaseElement owner) =>
                { 
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification(owner);
                }, this.checkSetNewReferenceValueSpecification, out value); 
        }
     
        /// <summary>
        /// Dry-run check for the reference kind, using the same delegate as
        /// TrySetNewReferenceValueSpecification, so the two report the same outcome for the same
        /// state.
        /// </summary>
        public  ElementCheckResult CheckSetNewReferenceValueSpecification()
        {
            return  this.CheckSetNewGeneric(this.checkSetNewReferenceValueSpecification);
        }
        #endregion   
    #endregion 
    }  
        #endregion
    }
} 
