/*
 * Gives the invalid-value property descriptor of SwDataDefPropsContent a way to create and assign
 * a new TextValueSpecification, guarded by a pre-check, and a nested container of check
 * expressions for each value-specification kind. SetNewTextValueSpecification wraps the Try
 * variant and turns a failing ElementCheckResult into an exception. The Try variant and
 * CheckSetNewTextValueSpecification both pass the same check into the generic helpers of
 * PropertyDescriptor. InvalidValueChecks keeps one expression tree for each of seven
 * value-specification kinds: callers extend a tree with an Add method and read it back as a
 * compiled delegate through the matching property.
 */
using System;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
   /// <summary>
   /// Implementation class for ISwDataDefPropsContent interface (this class cannot be instantiated).
   /// </summary>
   public abstract partial class SwDataDefPropsContent 
   {
      internal partial class InvalidValueDescriptor : EntityFoundation.EntityDescriptors.PropertyDescriptor<CommonStructure.Constants.IValueSpecification, CommonStructure.Constants.ValueSpecification>, SwDataDefPropsContentDescriptors.IInvalidValueDescriptor
      {
         #region methods
         /// <summary>
         /// Sets this property to a new (non-<code>null</code>) TextValueSpecification object.
         /// </summary>
         /// <returns>The new TextValueSpecification object.</returns>
         /// <exception cref="EntityFoundation.EXAPIPropertyValueExistsException">EntityFoundation.EXAPIPropertyValueExistsException</exception>
         public CommonStructure.Constants.ITextValueSpecification SetNewTextValueSpecification()
         {
            // The out variable is declared inline so the Try call fills it before
            // EvaluateResultForException inspects the returned result. As documented, a failing
            // result surfaces as EXAPIPropertyValueExistsException instead of a return value.
            EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out CommonStructure.Constants.ITextValueSpecification result));
            // Reached only when evaluation did not throw, so result holds the newly created
            // object.
            return result;
         }
    
    
         /// <summary>
         /// Tries to set this property to a new (non-<code>null</code>) TextValueSpecification object.
         /// </summary>
         /// <param name="value">The new TextValueSpecification object or <code>null</code> if the method did not succeed.</param>
         /// <returns>The result of the method.</returns>
         public EntityFoundation.Core.ElementCheckResult TrySetNewTextValueSpecification(out CommonStructure.Constants.ITextValueSpecification value)
         {
            // TrySetNewGeneric hands the owner to the factory lambda, so the new
            // TextValueSpecification is built against the owning element. The
            // checkSetNewTextValueSpecification check gates the creation, and it is the same check
            // CheckSetNewTextValueSpecification evaluates. On failure, the documented contract
            // leaves value null.
            return TrySetNewGeneric<CommonStructure.Constants.TextValueSpecification, CommonStructure.Constants.ITextValueSpecification>(owner => new CommonStructure.Constants.TextValueSpecification(owner), checkSetNewTextValueSpecification, out value);
         }
    
         
         /// <summary>
         /// Checks, whether a new TextValueSpecification object could be set as new property value.  
         /// </summary>
         /// <returns>The result of the check.</returns>
         public EntityFoundation.Core.ElementCheckResult CheckSetNewTextValueSpecification()
         {
            // Runs the same check as the Try method without creating or assigning anything, so
            // callers can learn in advance whether SetNew would succeed.
            return CheckSetNewGeneric(checkSetNewTextValueSpecification);
         }
         #endregion
         internal partial class InvalidValueChecks : EntityFoundation.EntityDescriptors.PropertyDescriptor<CommonStructure.Constants.IValueSpecification, CommonStructure.Constants.ValueSpecification>.Checks
         {
            #region methods
            /// <summary>
            /// Each Add method replaces its field with the combination of the existing expression
            /// and the custom one, built by ExpressionHelper.CombineWithoutParam. Repeated calls
            /// therefore pile up checks instead of overwriting earlier ones. This one targets the
            /// ApplicationValueSpecification kind.
            /// </summary>
            internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewApplicationValueSpecification, customCheckSetNew);
            }
    
            /// <summary>
            /// The getter compiles the stored expression on every read, so the returned delegate
            /// reflects only checks added before that read. Add reassigns the field with a new
            /// tree, so a delegate fetched earlier keeps the older logic.
            /// </summary>
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewApplicationValueSpecification
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewApplicationValueSpecification);
               }
            }
    
    
            /// <summary>
            /// Applies the same accumulate-by-combination rule to the check for the
            /// ArrayValueSpecification kind.
            /// </summary>
            internal void AddCheckSetNewArrayValueSpecification(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewArrayValueSpecification, customCheckSetNew);
            }
    
            /// <summary>
            /// Compiles the current array check at read time. Cache the returned delegate only if
            /// no further AddCheckSetNewArrayValueSpecification calls are expected.
            /// </summary>
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewArrayValueSpecification
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewArrayValueSpecification);
               }
            }
    
    
            /// <summary>
            /// ConstantReference is one of the kinds a new invalid value can take, and it gets its
            /// own accumulated check expression here.
            /// </summary>
            internal void AddCheckSetNewConstantReference(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(checkSetNewConstantReference, customCheckSetNew);
            }
    
            /// <summary>
            /// Compiled on each access, like the other getters, so repeated reads cost a
            /// compilation each time.
            /// </summary>
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewConstantReference
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewConstantReference);
               }
            }
    
    
            /// <summary>
            /// The custom expression receives the BaseElement being checked and returns an
            /// ElementCheckResult. This matches the delegate shape the compiled property exposes,
            /// so callers can invoke it directly with the element.
            /// </summary>
            internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewNumericalValueSpecification, customCheckSetNew);
            }
    
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewNumericalValueSpecification
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewNumericalValueSpecification);
               }
            }
    
    
            /// <summary>
            /// Folds the custom check into the RecordValueSpecification check, keeping whatever was
            /// combined before.
            /// </summary>
            internal void AddCheckSetNewRecordValueSpecification(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewRecordValueSpecification, customCheckSetNew);
            }
    
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewRecordValueSpecification
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewRecordValueSpecification);
               }
            }
    
    
            /// <summary>
            /// Folds the custom check into the ReferenceValueSpecification check, keeping whatever
            /// was combined before.
            /// </summary>
            internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewReferenceValueSpecification, customCheckSetNew);
            }
    
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewReferenceValueSpecification
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewReferenceValueSpecification);
               }
            }
    
    
            /// <summary>
            /// Extends the text check that CheckSetNewTextValueSpecification below compiles and
            /// returns.
            /// </summary>
            internal void AddCheckSetNewTextValueSpecification(Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
            {
               checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewTextValueSpecification, customCheckSetNew);
            }
    
            /// <summary>
            /// Because the getter compiles at read time, any AddCheckSetNewTextValueSpecification
            /// call made afterwards is not seen by a delegate already in hand.
            /// </summary>
            internal Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult> CheckSetNewTextValueSpecification
            {
               get
               {
                  return ExpressionHelper.CompileExpression(checkSetNewTextValueSpecification);
               }
            }
            #endregion
            #region variables
            /// <summary>
            /// All seven fields are declared without initializers, so they hold null until a
            /// constructor or an Add method assigns them. Each holds the accumulated check tree for
            /// one value-specification kind.
            /// </summary>
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewApplicationValueSpecification;
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewArrayValueSpecification;
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewConstantReference;
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewNumericalValueSpecification;
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewRecordValueSpecification;
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewReferenceValueSpecification;
            private Expression<Func<EntityFoundation.Core.BaseElement, EntityFoundation.Core.ElementCheckResult>> checkSetNewTextValueSpecification;
            #endregion
         }
      }
   }
}
