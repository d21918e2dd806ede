/*
 * Fills a NonqueuedReceiverComSpec from one XML element. The protocol first decides whether
 * missing children should reset values. The base class then reads the inherited content, and after
 * that each known child element is read in a fixed order. Scalar settings are set directly, while
 * Filter and the two value specifications are created on demand and then read into. When
 * clearNonSplits ends up false, absent children leave current values untouched, so several split
 * fragments can be merged into the same object one after another.
 */
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    public partial class NonqueuedReceiverComSpec
    {
        /// <summary>
        /// The clearNonSplits argument is overwritten by the result of HandleMainSplitCarrier
        /// before any reading happens, so the value the caller passes never takes effect here.
        /// atElement is passed by reference to the base call and to every nested ReadFromXml, so a
        /// change made by any of them is seen by the steps that follow. Children are looked up in
        /// node's own namespace, so elements in another namespace are ignored.
        /// </summary>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // ReadFromXml() for the description splitable elemnts
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            // Inherited members are read first, with the same clearNonSplits value, so base and
            // derived content follow one reset rule for a given fragment.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // Reused for every child lookup and reassigned by each if condition, so its value is
            // only meaningful inside the branch that just set it.
            System.Xml.Linq.XElement element;
            // Element returns only the first matching child, so a repeated ALIVE-TIMEOUT is
            // ignored. Example: if a fragment lacks this child, clearNonSplits true resets the
            // value to null, while false keeps whatever an earlier fragment stored.
            if ((element = node.Element(node.Name.Namespace + "ALIVE-TIMEOUT")) != null)
            {
                // The text is converted by the shared helper, which also receives this object,
                // rather than by a plain XElement cast as the boolean fields below use.
                this.AliveTimeout.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else if (clearNonSplits) this.AliveTimeout.Set(default(double?));
            if ((element = node.Element(node.Name.Namespace + "ENABLE-UPDATE")) != null)
            {
                // The explicit XElement-to-bool conversion parses the text with XmlConvert rules
                // and throws FormatException for text that is not a valid boolean, which aborts
                // the rest of the read.
                this.EnableUpdate.Set((bool)element);
            }
            else if (clearNonSplits) this.EnableUpdate.Set(default(bool?));
            // Filter is a contained object rather than a scalar, so it is read by its own
            // ReadFromXml instead of being set from text.
            if ((element = node.Element(node.Name.Namespace + "FILTER")) != null)
            {
                // An existing Filter is kept and read into, so a later fragment adds to it rather
                // than replacing it. A new one is created only when none exists yet.
                if (this.Filter.Value == null) this.Filter.SetNew(false);
                ((ARObject)this.Filter.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.Filter.Value != null) this.Filter.Clear();
            // Follows the same present-sets, absent-resets-only-when-clearing rule as
            // ENABLE-UPDATE.
            if ((element = node.Element(node.Name.Namespace + "HANDLE-DATA-STATUS")) != null)
            {
                this.HandleDataStatus.Set((bool)element);
            }
            else if (clearNonSplits) this.HandleDataStatus.Set(default(bool?));
            // Same pattern again. An absent element with clearNonSplits true gives null, not
            // false.
            if ((element = node.Element(node.Name.Namespace + "HANDLE-NEVER-RECEIVED")) != null)
            {
                this.HandleNeverReceived.Set((bool)element);
            }
            else if (clearNonSplits) this.HandleNeverReceived.Set(default(bool?));
            // When the element is absent and clearing applies, the reset uses the enum's default
            // value, not null as the nullable fields use.
            if ((element = node.Element(node.Name.Namespace + "HANDLE-TIMEOUT-TYPE")) != null)
            {
                // The match is exact and case-sensitive against the three listed spellings. Any
                // other text matches no case, so the previous value is kept, and it is not reset
                // even when clearNonSplits is true.
                switch (element.Value)
                {
                    case "NONE":
                        this.HandleTimeoutType.Set(HandleTimeoutEnum.NONE);
                        break;
                    case "REPLACE":
                        this.HandleTimeoutType.Set(HandleTimeoutEnum.REPLACE);
                        break;
                    // The hyphenated XML spelling maps to the underscored enum member.
                    case "REPLACE-BY-TIMEOUT-SUBSTITUTION-VALUE":
                        this.HandleTimeoutType.Set(HandleTimeoutEnum.REPLACE_BY_TIMEOUT_SUBSTITUTION_VALUE);
                        break;
                }
            }
            else if (clearNonSplits) this.HandleTimeoutType.Set(default(HandleTimeoutEnum));
            // INIT-VALUE is a wrapper, and only its first child element is used. That child's
            // local name chooses which concrete value-specification type InitValue must hold.
            if ((element = node.Element(node.Name.Namespace + "INIT-VALUE")) != null)
            {
                // A present but empty INIT-VALUE is treated like an absent one. It clears the
                // current value only when clearNonSplits is true.
                if ((element = element.Elements().FirstOrDefault()) != null)
                {
                    // Each case follows the same two steps. First make sure InitValue holds an
                    // instance of the matching type, then let that instance read the child.
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            // The is check keeps an existing value of the right type, so repeated
                            // fragments update it in place. A value of a different type, or null,
                            // is replaced by a fresh instance before reading.
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification)) this.InitValue.SetNewApplicationAssocMapValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification)) this.InitValue.SetNewApplicationRuleBasedValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification)) this.InitValue.SetNewApplicationValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification)) this.InitValue.SetNewArrayValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification)) this.InitValue.SetNewCompositeRuleBasedValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        // A constant reference is stored as its own value object and read the same
                        // way as the literal specifications.
                        case "CONSTANT-REFERENCE":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference)) this.InitValue.SetNewConstantReference(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification)) this.InitValue.SetNewNotAvailableValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification)) this.InitValue.SetNewNumericalRuleBasedValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification)) this.InitValue.SetNewNumericalValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification)) this.InitValue.SetNewRecordValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification)) this.InitValue.SetNewReferenceValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(this.InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification)) this.InitValue.SetNewTextValueSpecification(false);
                            ((ARObject)this.InitValue.Value).ReadFromXml(element, ref atElement, protocol);
                            break;
                        // An unrecognised child name leaves InitValue exactly as it was, whatever
                        // clearNonSplits says, and reading continues with the next element.
                        default:
                            break;
                    }
                }
                else if (clearNonSplits && this.InitValue.Value != null) this.InitValue.Clear();
            }
            else if (clearNonSplits && this.InitValue.Value != null) this.InitValue.Clear();
            // Mirrors the INIT-VALUE handling, with the same type choice, reuse and clearing
            // rules, but for the substitution value.
            if ((element = node.Element(node.Name.Namespace + "TIMEOUT-SUBSTITUTION-VALUE")) != null)
            {
                // Again only the first child is considered. Any further children inside the
                // wrapper are ignored.
                if ((element = element.Elements().FirstOrDefault()) != null)
                {
                    // Each case below ends with return instead of break. Because this is the last
                    // block, the effect is the same today, but code added after the block would be
                    // skipped whenever a recognised child is read.
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            // Reuses the existing value when it already has the required type,
                            // otherwise it creates one, and then reads into it. The return then
                            // ends the whole method.
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification)) this.TimeoutSubstitutionValue.SetNewApplicationAssocMapValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification)) this.TimeoutSubstitutionValue.SetNewApplicationRuleBasedValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "APPLICATION-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification)) this.TimeoutSubstitutionValue.SetNewApplicationValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "ARRAY-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification)) this.TimeoutSubstitutionValue.SetNewArrayValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification)) this.TimeoutSubstitutionValue.SetNewCompositeRuleBasedValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        // A constant reference is handled just like the inline specifications,
                        // through its own ReadFromXml.
                        case "CONSTANT-REFERENCE":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference)) this.TimeoutSubstitutionValue.SetNewConstantReference(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification)) this.TimeoutSubstitutionValue.SetNewNotAvailableValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification)) this.TimeoutSubstitutionValue.SetNewNumericalRuleBasedValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification)) this.TimeoutSubstitutionValue.SetNewNumericalValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "RECORD-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification)) this.TimeoutSubstitutionValue.SetNewRecordValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification)) this.TimeoutSubstitutionValue.SetNewReferenceValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        // Last recognised name. Its return ends ReadFromXml just like the other
                        // cases.
                        case "TEXT-VALUE-SPECIFICATION":
                            if (!(this.TimeoutSubstitutionValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification)) this.TimeoutSubstitutionValue.SetNewTextValueSpecification(false);
                            ((ARObject)this.TimeoutSubstitutionValue.Value).ReadFromXml(element, ref atElement, protocol);
                            return;
                        // An unknown child name falls through to the end of the method and keeps
                        // the previous TimeoutSubstitutionValue. The clearing branches below run
                        // only when the wrapper or its child is missing.
                        default:
                            break;
                    }
                }
                else if (clearNonSplits && this.TimeoutSubstitutionValue.Value != null) this.TimeoutSubstitutionValue.Clear();
            }
            else if (clearNonSplits && this.TimeoutSubstitutionValue.Value != null) this.TimeoutSubstitutionValue.Clear();
        }
    }
}
