using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Resources;
using System.Xml.XPath;
using System.Diagnostics.CodeAnalysis;

using DomainModel = torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
public partial class SwcServiceDependency
 {
 /// <summary>
 /// This partial class contains generated code for the service needs property of class SwcServiceDependency.
 /// Interfaces that describe this property: 
 /// <list type="bullet">
 /// <item><description>ISwcServiceDependency</description></item>
 /// </list>
 /// </summary>
 /// <remarks>Should not be used directly!</remarks>
 internal partial class ServiceNeedsDescriptor : PropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
  {
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticComponentNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticComponentNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticControlNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticControlNeeds SetNewDiagnosticControlNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticControlNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticControlNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticControlNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticControlNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticControlNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticControlNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticControlNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticControlNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticControlNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticControlNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticEnableConditionNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEnableConditionNeeds SetNewDiagnosticEnableConditionNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEnableConditionNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticEnableConditionNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticEnableConditionNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticEnableConditionNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEnableConditionNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEnableConditionNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEnableConditionNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEnableConditionNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticEnableConditionNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticEnableConditionNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticEventInfoNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventInfoNeeds SetNewDiagnosticEventInfoNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventInfoNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventInfoNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticEventInfoNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticEventInfoNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventInfoNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventInfoNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventInfoNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventInfoNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticEventInfoNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticEventInfoNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticEventManagerNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventManagerNeeds SetNewDiagnosticEventManagerNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventManagerNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventManagerNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticEventManagerNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticEventManagerNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventManagerNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventManagerNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticEventManagerNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticEventManagerNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticEventNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventNeeds SetNewDiagnosticEventNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticEventNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticEventNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticEventNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticEventNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticGenericUdsNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds SetNewDiagnosticGenericUdsNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticGenericUdsNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticGenericUdsNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticGenericUdsNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticGenericUdsNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticGenericUdsNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticIndicatorNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds SetNewDiagnosticIndicatorNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticIndicatorNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticIndicatorNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticIndicatorNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticIndicatorNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticIndicatorNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticIoControlNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds SetNewDiagnosticIoControlNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticIoControlNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticIoControlNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticIoControlNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticIoControlNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticIoControlNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticOperationCycleNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticOperationCycleNeeds SetNewDiagnosticOperationCycleNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticOperationCycleNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticOperationCycleNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticOperationCycleNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticOperationCycleNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticOperationCycleNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticOperationCycleNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticOperationCycleNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticOperationCycleNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticOperationCycleNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticOperationCycleNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticRequestFileTransferNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRequestFileTransferNeeds SetNewDiagnosticRequestFileTransferNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRequestFileTransferNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticRequestFileTransferNeeds(out value, configure));

   return value;
   }

  /// <summary>
  /// Method to try setting this IServiceNeeds property to a new DiagnosticRequestFileTransferNeeds.
  /// </summary>
  /// <param name="value">Parameter used to output new element</param>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation could be completed</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticRequestFileTransferNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRequestFileTransferNeeds value, bool configure = false)
   {
   return TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRequestFileTransferNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRequestFileTransferNeeds>
    (() =>
     {
     return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRequestFileTransferNeeds((BaseElement)Owner);
     }
    , null
    , out value
    , configure
    );
   }
  /// <summary>
  /// Method to check if <code>SetNewDiagnosticRequestFileTransferNeeds()</code> can be called.
  /// </summary>
  /// <returns>
  /// <list type="bullet">
  /// <item>
  /// <description>ElementCheckResult.Success, if the set operation can be called without exception</description>
  /// </item>
  /// <item>
  /// <description>an ElementCheckResult with IsSuccessful=false in case there is another issue</description>
  /// </item>
  /// </list>
  /// </returns>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticRequestFileTransferNeeds()
   {
   return CheckSetNewGeneric(null);
   }

  /// <summary>
  /// Method to set this IServiceNeeds property to a new DiagnosticRoutineNeeds.
  /// </summary>
  /// <param name="configure">optional parameter for dumb proxies (true) to perform initial configuration for new element, default: false</param>
  /// <exception cref="System.Exception">
  /// Exceptions that might be thrown:
  /// <list type="bullet">
  /// <item>
  /// <description>SetOperationException, if the operation could not be completed</description>
  /// </item>
  /// </list>
  /// </exception>
  [GeneratedCode("AR", "")]
  public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRoutineNeeds SetNewDiagnosticRoutineNeeds(bool configure = false)
   {
   torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRoutineNeeds value;
   BaseElement.EvaluateResultForException(TrySetNewDiagnosticRoutineNeeds(out value, configure));

   return value;
   }
  }

 }
}
