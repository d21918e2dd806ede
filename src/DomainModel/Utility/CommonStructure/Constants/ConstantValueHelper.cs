using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecificationDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantSpecificationDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecificationDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.NonqueuedReceiverComSpecDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.NonqueuedSenderComSpecDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.NvProvideComSpecDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.NvRequireComSpecDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ParameterProvideComSpecDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ParameterRequireComSpecDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototypeDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototypeDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration.CalibrationParameterValueDescriptors;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortDefinedArgumentValueDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants
{
    /// <summary>
    /// Tool instrument for value specification ducks.
    /// </summary>
    public class ConstantValueHelper : IConstantValueHelper
    {
        private readonly Func<IApplicationValueSpecification> newApplicationValueSpecification;
        private readonly Func<IArrayValueSpecification> newArrayValueSpecification;
        private readonly Func<IConstantReference> newConstantReference;
        private readonly Func<INumericalValueSpecification> newNumericalValueSpecification;
        private readonly Func<IRecordValueSpecification> newRecordValueSpecification;
        private readonly Func<IReferenceValueSpecification> newReferenceValueSpecification;
        private readonly Func<ITextValueSpecification> newTextValueSpecification;
        private readonly Func<INotAvailableValueSpecification> newNotAvailableValueSpecification;

        private readonly IPropertyDescriptor<IValueSpecification> scalarDescriptor;
        private readonly IListDescriptor<IValueSpecification> listDescriptor;
        private IValueSpecification listItem;
        private string readableScalar; //< only needed because of ShallowCopy
        private string shortLabel; //< only needed because of ShallowCopy

        /// <summary>
        /// Returns the current value if it is already an application value. Otherwise it creates
        /// one through the descriptor the helper was built with. On a list, the old item is deleted
        /// first and the new one becomes listItem, so the helper keeps at most one item of the
        /// list. The same scheme is used by all the CreateOrGet methods below.
        /// </summary>
        private IApplicationValueSpecification CreateOrGetApplicationValue()
        {
            if (ThisValue() is IApplicationValueSpecification aps)
            {
                return aps;
            }
            else
            {
                // With a scalar descriptor, listDescriptor is null and the new value is reached
                // later through scalarDescriptor.Value. listItem is not touched on that path.
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newApplicationValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (IApplicationValueSpecification)newApplicationValueSpecification(); 
                    }
                    return (IApplicationValueSpecification)listItem;
                }
                else
                {
                    // This path is taken when listDescriptor is null. The created value becomes
                    // the descriptor's value, so it is not kept in a field.
                    return newApplicationValueSpecification();
                }              
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue. An existing array value is returned
        /// unchanged, with its elements.
        /// </summary>
        private IArrayValueSpecification CreateOrGetArrayValue()
        {
            if (ThisValue() is IArrayValueSpecification avs)
            {
                return avs;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newArrayValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (IArrayValueSpecification)newArrayValueSpecification(); 
                    }
                    return (IArrayValueSpecification)listItem;
                }
                else
                {
                    return newArrayValueSpecification();
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue. An existing constant reference keeps its
        /// target.
        /// </summary>
        private IConstantReference CreateOrGetConstantReference()
        {
            if (ThisValue() is IConstantReference cr)
            {
                return cr;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newConstantReference(); 
                    }
                    else 
                    { 
                        listItem = (IConstantReference)newConstantReference(); 
                    }
                    return (IConstantReference)listItem;
                }
                else
                {
                    return newConstantReference();
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue. An existing numerical value keeps its
        /// content.
        /// </summary>
        private INumericalValueSpecification CreateOrGetNumericalValue()
        {
            if (ThisValue() is INumericalValueSpecification nvs)
            {
                return nvs;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newNumericalValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (INumericalValueSpecification)newNumericalValueSpecification(); 
                    }
                    return (INumericalValueSpecification)listItem;
                }
                else
                {
                    return newNumericalValueSpecification();
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue. An existing record value is returned
        /// unchanged, with its fields.
        /// </summary>
        private IRecordValueSpecification CreateOrGetRecordValue()
        {
            if (ThisValue() is IRecordValueSpecification rvs)
            {
                return rvs;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newRecordValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (IRecordValueSpecification)newRecordValueSpecification(); 
                    }
                    return (IRecordValueSpecification)listItem;
                }
                else
                {
                    return newRecordValueSpecification();
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue, for reference values.
        /// </summary>
        private IReferenceValueSpecification CreateOrGetReferenceValue()
        {
            if (ThisValue() is IReferenceValueSpecification rvs)
            {
                return rvs;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newReferenceValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (IReferenceValueSpecification)newReferenceValueSpecification(); 
                    }
                    return (IReferenceValueSpecification)listItem;
                }
                else
                {
                    return newReferenceValueSpecification();
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue, for text values.
        /// </summary>
        private ITextValueSpecification CreateOrGetTextValue()
        {
            if (ThisValue() is ITextValueSpecification tvs)
            {
                return tvs;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newTextValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (ITextValueSpecification)newTextValueSpecification(); 
                    }
                    return (ITextValueSpecification)listItem;
                }
                else
                {
                    return newTextValueSpecification();
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateOrGetApplicationValue, for not-available values.
        /// </summary>
        private INotAvailableValueSpecification CreateOrGetNotAvailableValueSpecification()
        {
            if (ThisValue() is INotAvailableValueSpecification navs)
            {
                return navs;
            }
            else
            {
                if (listDescriptor != null)
                {
                    if (listItem != null) 
                    { 
                        listItem.Delete(); //< there cannot be more
                        listItem = newNotAvailableValueSpecification(); 
                    }
                    else 
                    { 
                        listItem = (INotAvailableValueSpecification)newNotAvailableValueSpecification(); 
                    }
                    return (INotAvailableValueSpecification)listItem;
                }
                else
                {
                    return newNotAvailableValueSpecification();
                }
            }
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IInvalidValueDescriptor descriptor)
        {
            // Every SetNew factory below replaces the single value held by the descriptor. The
            // descriptor is also kept as scalarDescriptor, so ThisValue always reads the
            // descriptor's current value.
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Communication.ParameterRequireComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IValueSpecDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Communication.NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IRamBlockInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IRomBlockInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Communication.NvRequireComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Communication.ParameterProvideComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototypeDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototypeDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IApplInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IImplInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IElementsDescriptor descriptor, IValueSpecification item)
        {
            // On list descriptors the factories add a new item instead of replacing one. That is
            // why the CreateOrGet methods delete the old listItem themselves.
            newApplicationValueSpecification = () => descriptor.AddNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.AddNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.AddNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.AddNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.AddNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.AddNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.AddNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.AddNewNotAvailableValueSpecification(true);
            listDescriptor = descriptor;
            // item is the list entry this helper stands for. It may be null, in which case the
            // first CreateOrGet call only adds an entry.
            listItem = item;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(IFieldsDescriptor descriptor, IValueSpecification item)
        {
            newApplicationValueSpecification = () => descriptor.AddNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.AddNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.AddNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.AddNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.AddNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.AddNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.AddNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.AddNewNotAvailableValueSpecification(true);
            listDescriptor = descriptor;
            listItem = item;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.SWComponentTemplate.Communication.NonqueuedSenderComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec.FieldSenderComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Constructor for direct initialization.
        /// </summary>
        /// <param name="descriptor">The direct initialization descriptor.</param>
        public ConstantValueHelper(AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = () => descriptor.SetNewApplicationValueSpecification(true);
            newArrayValueSpecification = () => descriptor.SetNewArrayValueSpecification(true);
            newConstantReference = () => descriptor.SetNewConstantReference(true);
            newNumericalValueSpecification = () => descriptor.SetNewNumericalValueSpecification(true);
            newRecordValueSpecification = () => descriptor.SetNewRecordValueSpecification(true);
            newReferenceValueSpecification = () => descriptor.SetNewReferenceValueSpecification(true);
            newTextValueSpecification = () => descriptor.SetNewTextValueSpecification(true);
            newNotAvailableValueSpecification = () => descriptor.SetNewNotAvailableValueSpecification(true);
            scalarDescriptor = descriptor;
        }

        #pragma warning disable CA1065
        /// <summary>
        /// This constructor has to be used for not singleton lists
        /// with elements of type IConstantSpecification. The distinction is based
        /// on very limited type checking.
        /// </summary>
        /// <param name="value">The list item.</param>
        public ConstantValueHelper(IValueSpecification value)
        #pragma warning restore CA1065
        {
            // Both descriptors stay null here, so CheckIsWriteable always fails. A helper built
            // this way can be read but never changed.
            listItem = value;
        }

        /// <summary>
        /// The representational element.
        /// </summary>
        public IValueSpecification ThisValue()
        {
            // The scalar descriptor takes precedence. Its value is read fresh on every call, so
            // changes made through the descriptor are seen at once.
            if (scalarDescriptor != null)
            {
                return scalarDescriptor.Value;
            }
            else
            {
                return listItem;
            }
        }

        /// <summary>
        /// Checks if an AUTOSAR data type is compatible with the structure of this value specification.
        /// </summary>
        /// <param name="dataType">The data type to check.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckCompatibilityToDataType(IAutosarDataType dataType)
        {
            // If either the type or the value is missing, there is nothing to compare, and the
            // result is Empty rather than an error.
            if (dataType != null && ThisValue() != null)
            {
                return dataType.CheckConstantValueStructure(ThisValue(), out _, null);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if write operations are allowed.
        /// </summary>
        /// <returns>The check result.</returns>
        private ElementCheckResult CheckIsWriteable()
        {
            // Writeability is decided by whether the owning descriptor may be cleared. Every
            // structure change replaces or deletes the current value.
            if (scalarDescriptor != null)
            {
                return scalarDescriptor.CheckClear();
            }
            else if (listDescriptor != null)
            {
                return listDescriptor.CheckClear();
            }
            else
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.ElementNotWriteableMessage(), () => new ElementNotWriteableException());
            }
        }

        /// <summary>
        /// Try to create a structure specific variant of this value specification
        /// based on the structure of a data type. The check in structure is enough, there is no need for
        /// providing additional parameters. The structure specific variants have the same content like ISwcValueSpec.
        /// </summary>
        /// <param name="dataType">The data type structure.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TryCreateForDataType(IAutosarDataType dataType)
        {
            // A null type is not an error here. This differs from TryCreateForImplDataType and
            // TryCreateForCppDataType, which report null as an unsupported category.
            if (dataType == null)
            {
                return ElementCheckResult.Empty;
            }
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }            
            check = dataType.CheckCategoryAndStructure();
            if (!check)
            {
                return check;
            }
            // Implementation types must be tested before C++ types and classic types. Their
            // categories select numerical, array or record values rather than application values.
            if (dataType is IImplementationDataTypeContent idt)
            {
                return TryCreateForImplDataType(idt);
            }
            else 
            {
                if (dataType is IStdCppImplementationDataType sdt)
                {
                    return TryCreateForCppDataType(sdt);
                } 
                else
                {
                    // Only classic data types are handled by the category switch below. Any other
                    // type is rejected with its category in the message.
                    if (!dataType.IsClassicDataType)
                        return CreateCheckResult(() => SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(
                            dataType.Category.Value));
                    switch (dataType.Category.Value)
                    {
                        case "ARRAY":
                            dataType.BuildConstantValueStructure(CreateOrGetArrayValue());
                            break;
                        case "STRUCTURE":
                            dataType.BuildConstantValueStructure(CreateOrGetRecordValue());
                            break;
                        // Every category other than ARRAY and STRUCTURE becomes an application
                        // value, including scalar categories.
                        default:
                            dataType.BuildConstantValueStructure(CreateOrGetApplicationValue());
                            break;
                    }
                }
                // BuildConstantValueStructure returns no check result, so this path always reports
                // success once the structure has been built.
                return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Try to create a structure specific variant of this value specification
        /// based on the structure of an implementation data type. The check in structure is enough, there is no need for
        /// providing additional parameters. The structure specific variants have the same content like ISwcValueSpec.
        /// </summary>
        /// <param name="dataType">The data type structure.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TryCreateForImplDataType(IImplementationDataTypeContent dataType)
        {           
            if (dataType == null)
            {
                return CreateCheckResult(() => SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(string.Empty));
            }
            // The reference is resolved before the category is read. A type that only points at
            // another type takes its category and structure from the target.
            IImplementationDataTypeContent resolved = dataType.ResolveReference();
            if (resolved == null)
            {
                // The message names the unresolved type, not the resolved one.
                return CreateCheckResult(() => SoftwareSystemsMessages.CompatibleImplementationDataTypeNoReferencedElementError(dataType));
            }
            // Writeability is checked only after resolving, so a dangling type reference is
            // reported even on a read-only helper.
            dataType = resolved;
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }
            switch (dataType.Category.Value)
            {
                // VALUE needs no sub-structure. An existing numerical value is kept and its
                // content left as is.
                case "VALUE":
                    CreateOrGetNumericalValue();
                    return ElementCheckResult.Empty;
                case "ARRAY":
                    return dataType.BuildArrayConstantValue(CreateOrGetArrayValue());
                case "STRUCTURE":
                    return dataType.BuildRecordConstantValue(CreateOrGetRecordValue());
                default:
                    return CreateCheckResult(() => SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(dataType.Category.Value));
            }
        }

        /// <summary>
        /// Try to create a structure specific variant of this value specification
        /// based on the structure of an implementation data type. The check in structure is enough, there is no need for
        /// providing additional parameters. The structure specific variants have the same content like ISwcValueSpec.
        /// </summary>
        /// <param name="dataType">The data type structure.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TryCreateForCppDataType(IStdCppImplementationDataType dataType)
        {
            if (dataType == null)
            {
                return CreateCheckResult(() => SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(string.Empty));
            }
            // The resolved target must itself be a C++ implementation type. A target of any other
            // kind is treated like a failed resolution.
            IStdCppImplementationDataType resolved = dataType.ResolveReference() as IStdCppImplementationDataType;
            if (resolved == null)
            {
                return CreateCheckResult(() => SoftwareSystemsMessages.CompatibleImplementationDataTypeNoReferencedElementError(dataType));
            }
            dataType = resolved;
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }
            switch (dataType.Category.Value)
            {
                // VALUE needs no sub-structure. An existing numerical value is kept and its
                // content left as is.
                case "VALUE":
                    CreateOrGetNumericalValue();
                    return ElementCheckResult.Empty;
                case "ARRAY":
                    return dataType.BuildArrayConstantValue(CreateOrGetArrayValue());
                case "STRUCTURE":
                    return dataType.BuildRecordConstantValue(CreateOrGetRecordValue());
                default:
                    return CreateCheckResult(() => SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(dataType.Category.Value));
            }
        }

        /// <summary>
        /// Returns the short label of the duck content or null if the structure is not supported.
        /// </summary>
        public string ShortLabel 
        {
            get
            {
                if (ThisValue() != null)
                {
                    return ThisValue().ShortLabel.Value;
                }
                return null;
            }
        }

        /// <summary>
        /// Sets or changes the short label or does nothing if the structure is not supported.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TrySetShortLabel(string value)
        {
            // Without a current value there is nothing to label, and the call succeeds without
            // effect.
            if (ThisValue() != null)
            {
                return ThisValue().ShortLabel.TrySet(value);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the short label can be set.
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckShortLabel()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns helpers for the elements of an array value or the fields of a record value.
        /// </summary>
        /// <returns>The helpers of the contained values, empty for other structures.</returns>
        public IEnumerable<IConstantValueHelper> SubElements()
        {
            // Each sub-helper is bound to the same element or field list and to one item. Changing
            // its structure therefore replaces only that item in the parent.
            List<IConstantValueHelper> result = new List<IConstantValueHelper>();
            if (ThisValue() is IArrayValueSpecification arrayValue)
            {
                foreach (IValueSpecification element in arrayValue.Elements)
                {
                    result.Add(new ConstantValueHelper(arrayValue.Elements, element));
                }
                return result;
            }
            if (ThisValue() is IRecordValueSpecification recordValue)
            {
                foreach (IValueSpecification field in recordValue.Fields)
                {
                    result.Add(new ConstantValueHelper(recordValue.Fields, field));
                }
                return result;
            }
            // For every other pattern, and when there is no value, the result is an empty list,
            // never null.
            return result;
        }

        /// <summary>
        /// Checks if the assumption is read-optimized to expose the content as a string.
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckReadableScalar()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Readable content of this element for read optimization.
        /// This is never offered by this element, so read operations should be
        /// surrounded by dynamic casts.
        /// </summary>
        public string ReadableScalar
        {
            get
            {               
                // The casts below rely on GetPattern. Each pattern is returned only for the
                // matching runtime type.
                switch (GetPattern())
                {
                    case ConstantValuePattern.Application:
                        return ((IApplicationValueSpecification)ThisValue()).ReadableConstantString();
                    case ConstantValuePattern.Numerical:
                        INumericalValueSpecification nvs = (INumericalValueSpecification)ThisValue();
                        // Returns null when the numerical value has no content yet.
                        return nvs.Value.Value?.ReadableContent();
                    case ConstantValuePattern.ConstantReference:
                        IConstantReference cr = (IConstantReference)ThisValue();
                        // For a reference, the short name of the target is shown. A reference
                        // without a target yields null.
                        return cr.ConstantRef.Value?.ShortName.Value;
                    case ConstantValuePattern.ReferenceValue:
                        IReferenceValueSpecification rvs = (IReferenceValueSpecification)ThisValue();
                        return rvs.ReferenceValueRef.Value?.ShortName.Value;
                    case ConstantValuePattern.TextValue:
                        ITextValueSpecification tvs = (ITextValueSpecification)ThisValue();
                        return tvs.Value?.Value;
                    case ConstantValuePattern.Text:
                        IApplicationValueSpecification avs = (IApplicationValueSpecification)ThisValue();
                        // The Text pattern already implies exactly one Vt entry. The count is
                        // checked again before reading it.
                        if (avs.SwValueCont.Value.SwValuesPhys.Value.Vt.Count == 1)
                        {
                            return avs.SwValueCont.Value.SwValuesPhys.Value.Vt.First();
                        }
                        return null;
                    default:
                        return null;
                }
            }
           
        }

        /// <summary>
        /// Sets or changes the readable scalar value. Checks if write operations are allowed.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TrySetReadableScalar(string value)
        {
            // Every branch below replaces or creates content, so writeability is checked first.
            // Patterns without a branch are silently left unchanged.
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }
            switch (GetPattern())
            {
                case ConstantValuePattern.Application:
                    return ((IApplicationValueSpecification)ThisValue()).TrySetScalarFormula(value);
                case ConstantValuePattern.Numerical:
                    INumericalValueSpecification nvs = (INumericalValueSpecification)ThisValue();
                    // A numerical value may exist without content. The content is created first,
                    // so the readable text has a target.
                    if (nvs.Value.Value == null)
                    {
                        nvs.Value.SetNew(false);   
                    }
                    return nvs.Value.Value.TrySetReadableContent(value);
                case ConstantValuePattern.TextValue:
                    ITextValueSpecification tvs = (ITextValueSpecification)ThisValue();
                    return tvs.Value.TrySet(value);
                case ConstantValuePattern.Text:
                    IApplicationValueSpecification avs = (IApplicationValueSpecification)ThisValue();
                    // Clearing before adding keeps exactly one Vt entry. This is what keeps the
                    // value in the Text pattern.
                    avs.SwValueCont.Value.SwValuesPhys.Value.Vt.Clear();
                    return avs.SwValueCont.Value.SwValuesPhys.Value.Vt.TryAdd(value);
                default:
                    return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Access to the application specification. Checks if the structure matches the requirements which are an
        /// approximation of the ASAM MCD-2 MC ASAP2 specification.
        /// </summary>
        /// <exception cref="SoftwareSystemsException">Thrown if the structure of the value specification is not as expected.</exception>
        public IValueContHelper SwValueCont 
        {
            get
            {
                // Only ApplicationCompoundPrimitive values satisfy ValueContHelper. Any other
                // shape throws rather than returning a partial helper.
                if (GetPattern() != ConstantValuePattern.ApplicationCompoundPrimitive)
                {
                    throw new SoftwareSystemsException(SoftwareSystemsMessages.ValueSpecificationIsNotASupportedApplicationCompoundPrimitiveValueMessage());
                }
                return new ValueContHelper((IApplicationValueSpecification)ThisValue());
            }
        }

        /// <summary>
        /// Returns the value of this element for use in calculation, XPath or similar mechanisms.
        /// </summary>
        /// <returns>The value of this element as a readable string.</returns>
        public string GetCalculatedValue()
        {
            return ReadableScalar;
        }

        /// <summary>
        /// Returns the pattern of this constant.
        /// </summary>
        /// <returns>The pattern of this constant.</returns>
        public ConstantValuePattern GetPattern()
        {
            return GetPattern(ThisValue());
        }

        /// <summary>
        /// Gets the pattern of a value instance if any.
        /// </summary>
        /// <param name="tmp">The value structure.</param>
        /// <returns>The pattern.</returns>
        public static ConstantValuePattern GetPattern(IValueSpecification tmp)
        {
            // The application test runs before all others. Its detailed check can yield
            // Application, Text, ApplicationCompoundPrimitive or Unsupported.
            if (tmp == null)
            {
                return ConstantValuePattern.None;
            }
            else if (tmp is IApplicationValueSpecification avs)
            {
                return CheckApplicationValuePattern(avs);
            }
            else if (tmp is IArrayValueSpecification arr)
            {
                return CheckArrayValuePattern(arr);
            }
            else if (tmp is IRecordValueSpecification)
            {
                return ConstantValuePattern.StructureValue;
            }
            else if (tmp is INumericalValueSpecification)
            {
                return ConstantValuePattern.Numerical;
            }
            else if (tmp is IConstantReference)
            {
                return ConstantValuePattern.ConstantReference; 
            }
            else if (tmp is ITextValueSpecification)
            {
                return ConstantValuePattern.TextValue;
            }
            else if (tmp is IReferenceValueSpecification)
            {
                return ConstantValuePattern.ReferenceValue;
            }
            else if (tmp is INotAvailableValueSpecification)
            {
                return ConstantValuePattern.NotAvailableValue;
            }
            // Reached for value kinds this helper does not model. It is distinct from None, which
            // means no value at all.
            return ConstantValuePattern.Unsupported;
        }

        /// <summary>
        /// Checks whether all elements of an array value are of the same kind.
        /// </summary>
        /// <param name="arr">The array value specification to check.</param>
        /// <returns>The detected pattern.</returns>
        private static ConstantValuePattern CheckArrayValuePattern(IArrayValueSpecification arr)
        {
            if (arr.Elements.Count == 0)
            {
                return ConstantValuePattern.ArrayValue;
            }
            // Elements are compared by exact runtime type, so two subtypes of the same interface
            // count as different. An empty array counts as homogeneous.
            Type firstType = arr.Elements.First().GetType();
            foreach (IValueSpecification element in arr.Elements)
            {
                if (element.GetType() != firstType)
                {
                    return ConstantValuePattern.HeterogeneousArrayValue;
                }
            }
            return ConstantValuePattern.ArrayValue;
        }

        /// <summary>
        /// Checks for all pattern requirements which are based on the ValueContCompound pattern.
        /// </summary>
        /// <param name="avs">The application value specification to check.</param>
        /// <returns>The detected pattern, may be Unsupported.</returns>
        private static ConstantValuePattern CheckApplicationValuePattern(IApplicationValueSpecification avs)
        {
            // Axis containers are accepted only when empty: no array size, no axis index and no
            // physical values. One filled axis makes the whole value Unsupported.
            if (avs.SwAxisConts.Count > 0)
            {
                foreach (ISwAxisCont axis in avs.SwAxisConts)
                {
                    if (axis.SwArraysize.Value== null)
                    {
                        if (!axis.SwAxisIndex.Value.HasValue && axis.SwValuesPhys.Value == null)
                        {
                            continue; // All as expected, continue checking the next axis
                        }
                    }
                    return ConstantValuePattern.Unsupported;
                }
            }

            if (avs.SwValueCont.Value == null)
            {
                return ConstantValuePattern.Unsupported;
            }

            // ValueContCompound pattern
            ISwValues values = avs.SwValueCont.Value.SwValuesPhys.Value;
            if (values == null)
            {
                return ConstantValuePattern.Unsupported;
            }
            // An array size marks the compound form. It may hold only plain V sizes, and the
            // values may hold neither Vf, Vt nor Vtf, not even inside nested groups.
            IValueList axisSizes = avs.SwValueCont.Value.SwArraysize.Value;
            if (axisSizes != null)
            {
                bool clear = axisSizes.Vf.Count == 0 &&
                    values.Vf.Count == 0 &&
                    values.Vt.Count == 0 &&
                    values.Vtf.Count == 0 &&
                    !values.Vg.Any(CheckValueGroupContainsUnsupportedValues);
                if (!clear)
                {
                    return ConstantValuePattern.Unsupported;
                }

                // If the array size is present but holds no V entries, the value is classified as
                // a primitive below.
                if (axisSizes.V.Count > 0)
                {
                    return ConstantValuePattern.ApplicationCompoundPrimitive;

                }
            }

            // ValuePrimitive
            int phys = values.Vf.Count + values.V.Count;
            // Examples: one V gives Application. Two Vf with nothing else gives Unsupported. A
            // single Vt alone gives Text. One V plus one Vt falls through to Application.
            int groups = values.Vg.Count;
            if (phys > 1 && groups == 0 && values.Vt.Count == 0)
                return ConstantValuePattern.Unsupported;
            else if (phys == 1 && groups == 0 && values.Vt.Count == 0)
                return ConstantValuePattern.Application;
            else if (phys == 0 && groups == 0 && values.Vt.Count == 1)
                return ConstantValuePattern.Text;
            else
            { 
                // ValuePrimitive with 0, 1 or more value groups and/or String values
                return ConstantValuePattern.Application;
            }
        }

        /// <summary>
        /// Empty groups are fine. The check descends into nested groups, and one forbidden entry at
        /// any depth makes the group unsupported.
        /// </summary>
        private static bool CheckValueGroupContainsUnsupportedValues(IValueGroup group)
        {
            ISwValues values = group.SwValues.Value;
            if (values == null)
                return false;
            return values.Vf.Count > 0 ||
                values.Vt.Count > 0 ||
                values.Vtf.Count > 0 ||
                values.Vg.Any(CheckValueGroupContainsUnsupportedValues);
        }

        /// <summary>
        /// Try to create specific primitive content according to the demanded pattern.
        /// </summary>
        /// <param name="pattern">The target pattern.</param>
        /// <returns>The creation check result.</returns>
        public ElementCheckResult TryCreateForPattern(ConstantValuePattern pattern)
        {
            // Patterns not listed in the switch, such as Numerical, Text or
            // HeterogeneousArrayValue, fall through to an unsupported-category result.
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }
            switch (pattern)
            {
                case ConstantValuePattern.ConstantReference:
                    CreateOrGetConstantReference();
                    return ElementCheckResult.Empty;
                case ConstantValuePattern.Application:
                    CreateOrGetApplicationValue();
                    return ElementCheckResult.Empty;
                case ConstantValuePattern.ArrayValue:
                    CreateOrGetArrayValue();
                    return ElementCheckResult.Empty;
                case ConstantValuePattern.StructureValue:
                    CreateOrGetRecordValue();
                    return ElementCheckResult.Empty;
                case ConstantValuePattern.ReferenceValue:
                    CreateOrGetReferenceValue();
                    return ElementCheckResult.Empty;
                case ConstantValuePattern.TextValue:
                    CreateOrGetTextValue();
                    return ElementCheckResult.Empty;
                case ConstantValuePattern.NotAvailableValue:
                    CreateOrGetNotAvailableValueSpecification();
                    return ElementCheckResult.Empty;
            }
            return CreateCheckResult(() => SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(pattern.ToString()));
        }

        /// <summary>
        /// Initializes a variant of this value specification
        /// based on the structure of a data type. The check in structure is enough, there is no need for
        /// providing additional parameters. The structure specific variants have the same content like ISwcValueSpec.
        /// In addition a naming and reference pattern is used to create a global constant and refer to it. Needed name components
        /// are parsed and constructed if necessary or possible.
        /// </summary>
        /// <param name="dataType">The data type structure.</param>
        /// <param name="component">The software component which contains the constant or null.</param>
        /// <param name="port">The port of the software component which is related to this constant or null.</param>
        /// <param name="element">The element of the software component which is related to this constant or null.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TryCreateGlobal(IAutosarDataType dataType, IARElement component, IPortPrototype port, IIdentifiable element)
        {
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }
            // The constant is created first, then this value is turned into a reference to it.
            // After that, the data type structure is built on the constant's own value, not on
            // this one.
            check = ConstantNameMacroParser.TryCreateConstant(component, port, element, out IConstantSpecification constant);            
            if (!check)
            {
                return check;
            }
            TryMakeConstantReference(constant);
            return constant.GetValueSpecProxy().TryCreateForDataType(dataType);
        }

        /// <summary>
        /// Returns the resolved value spec reference.
        /// </summary>
        /// <returns>Resolved or this.</returns>
        public IConstantValueHelper ResolveReference()
        {
            // Follows a chain of constant references to its end. On a circular definition, this
            // helper is returned instead of recursing without end.
            IConstantSpecification constant = TryGetReferenceTarget();
            if (constant != null && !ThisValue().IsCircularDefined())
            {
                return constant.GetValueSpecProxy().ResolveReference();
            }
            return this;
        }

        /// <summary>
        /// Tries to get the reference this constant references.
        /// </summary>
        /// <returns>The referenced value specification constant or null.</returns>
        public IConstantSpecification TryGetReferenceTarget()
        {
            // Returns null both for other patterns and for a reference without a target.
            if (GetPattern() == ConstantValuePattern.ConstantReference)
            {
                return ((IConstantReference)ThisValue()).ConstantRef.Value;
            }
            return null;
        }

        /// <summary>
        /// Sets this value specification creating a reference to a global constant.
        /// </summary>
        /// <param name="reference">The target.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TryMakeConstantReference(IConstantSpecification reference)
        {
            ElementCheckResult check = CheckIsWriteable();
            if (!check)
            {
                return check;
            }
            // If the current value is not a reference, it is first replaced by a new one. Its
            // previous content is lost, even if setting the target fails afterwards.
            if (!(ThisValue() is IConstantReference toChange))
            {
                TryCreateForPattern(ConstantValuePattern.ConstantReference);
                toChange = (IConstantReference)ThisValue();
            }
            return toChange.ConstantRef.TrySet(reference);
        }

        /// <summary>
        /// Checks if a double value value fits the constraints.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <param name="lower">The minimum value or null.</param>
        /// <param name="upper">The maximum value or null.</param>
        /// <returns>The check result.</returns>
        public static ElementCheckResult CheckValueFitsConstraints(double value, double? lower, double? upper)
        {
            // Comparisons with a null bound are false in C#, so each bound is checked only when it
            // is set. For example, value 5 with lower null and upper 3 reports the upper limit,
            // while value 5 with upper 10 is accepted.
            if (upper != null || lower != null)
            {
                if (value < lower)
                {
                    return CreateCheckResult(() => SoftwareSystemsMessages.InitValueExceedsLowerLimitOfDataTypeMessage(value, (double)lower));
                }
                else if (value > upper)
                {
                    return CreateCheckResult(() => SoftwareSystemsMessages.InitValueExceedsUpperLimitOfDataTypeMessage(value, (double)upper));
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tests if a double value is truncated depending on its data type base type.
        /// </summary>
        /// <param name="value">The value to test.</param>
        /// <param name="baseType">The data type base type.</param>
        /// <returns>The check result.</returns>
        public static ElementCheckResult TestInitValueTruncation(double value, BaseTypeEnum baseType)
        {
            // Only the listed integer base types can lose a fraction. All other base types are
            // accepted unchanged.
            switch (baseType)
            {
                case BaseTypeEnum.SByte:
                case BaseTypeEnum.Byte:
                case BaseTypeEnum.Word:
                case BaseTypeEnum.Short:
                case BaseTypeEnum.Long:
                case BaseTypeEnum.DWord:
                case BaseTypeEnum.QWord:
                    // For example, 2.5 on Byte is reported as truncated, while 3.0 passes. No
                    // range check happens here.
                    return Math.Truncate(value) != value ? CreateCheckResult(() => SoftwareSystemsMessages.InitvalueIsTruncatedMessage(value)) : ElementCheckResult.Empty;
                default:
                    return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Resolves references.
        /// </summary>
        /// <param name="value">A value specification that is resolved.</param>
        /// <returns>Resolved or the original filled value spec.</returns>
        public static IValueSpecification ResolveReference(IValueSpecification value)
        {
            // Follows constant references recursively. A reference without a target yields null,
            // and any value that is not a reference is returned as is.
            if (value is IConstantReference reference)
            {
                if (reference.ConstantRef.Value != null)
                {
                    return ResolveReference(reference.ConstantRef.Value.ValueSpec.Value);
                }
                return null;
            }
            return value;
        }

        /// <summary>
        /// Creates a shallow copy of this constant helper.
        /// Only useful for empty aggregations otherwise Delete might delete
        /// referenced elements.
        /// </summary>
        public void ShallowCopy()
        {                      
            // Only the readable scalar and the short label are copied. Structure and sub-elements
            // are not part of the copy.
            readableScalar = ReadableScalar;
            shortLabel = ShortLabel;
        }

        /// <summary>
        /// Transfers all explicitly copied properties to the original constant.
        /// </summary>
        public void WriteBackShallowCopy()
        {
            // The scalar is written before the label. Both are written only if the current pattern
            // accepts them, and the results of both calls are discarded.
            TrySetReadableScalar(readableScalar);
            TrySetShortLabel(shortLabel);
        }

        /// <summary>
        /// Converts a physical value to an internal value in the context of a data type.
        /// </summary>
        /// <param name="value">The physical value.</param>
        /// <param name="adt">The data type.</param>
        /// <returns>The converted value.</returns>
        internal static double ConvertPhysicalToInternal(double value, IApplicationPrimitiveDataType adt)
        {
            // Whenever no data type, no compu method or no conversion result is available, the
            // physical value is returned unchanged as the internal value.
            if (adt == null)
            {
                return value;
            }
            var cm = ((IAutosarDataTypeCommonBase)adt).GetCompuMethod();
            if (cm == null)
            {
                return value;
            }
            double? compu = cm.ComputePhysToInternal(value);
            if (compu != null)
            {
                return (double)compu;
            }
            return value;
        }

        /// <summary>
        /// Gets the resulting internal scalar by applying a computational method.
        /// </summary>
        /// <param name="compuMethod">Tthe compu method that is applied.</param>
        /// <param name="treatAsPhysicalValue">Determines if the content is treated as physical value.</param>
        /// <returns>The value or null.</returns>
        public double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatAsPhysicalValue)
        {
            // Returns null when there is no current value. Otherwise the calculation is done by
            // the value itself.
            if (ThisValue() != null)
            {
                return ThisValue().GetResultingInternalScalar(compuMethod, treatAsPhysicalValue);
            }
            return null;
        }

        /// <summary>
        /// Wrapper method for instantiate a check result with error message. 
        /// </summary>        
        /// <param name="messageFunc">Function that returns the error message.</param>
        /// <returns>The <see cref="ElementCheckResult"/> instance according to the produced error message.</returns>
        public static ElementCheckResult CreateCheckResult(Func<RawMessage> messageFunc)
        {
            // The message function is invoked lazily. It can run again when the exception is
            // created, so it should have no side effects.
            return new ElementCheckResult(messageFunc, () => new ConstantValueHelperException(messageFunc()));
        }
    }
}
