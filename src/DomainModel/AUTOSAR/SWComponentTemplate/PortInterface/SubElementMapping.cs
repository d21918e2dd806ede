namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

  partial class SubElementMapping : ISubElementMapping
  {
    #region Methods

    /// <summary>
    /// Checks whether two <see cref="IMappedSubElementRef"/>s are compatible, i.e. have the same mapping result with different access.
    /// </summary>
    /// <remarks>If <paramref name="result"/> is <c>null</c> the method returns on the first type mismatch.</remarks>
    /// <param name="result">List of messages describing mismatches. Initially, the list should be empty.</param>
    /// <param name="sender">Explicit sender.</param>
    /// <param name="receiver">Explicit receiver.</param>
    /// <param name="portOwner">Owner of the sender's port (used to determine the implementation data type of <paramref name="sender"/>).</param>
    /// <param name="rightPortOwner">Owner of the receiver's port (used to determine the implementation data type of <paramref name="receiver"/>).</param>
    /// <param name="senderIsFirstRole">Whether the sender is the left data prototype.</param>
    /// <returns><c>true</c> if they are equals, <c>false</c> otherwise.</returns>
    /// <seealso cref="IDataPrototypeMapping.CheckIsCompatible">IDataPrototypeMapping.CheckIsCompatible</seealso>
    public bool CheckIsCompatible(IList<RawMessage> result, IAutosarDataPrototype sender, IAutosarDataPrototype receiver, ISwComponentType portOwner, ISwComponentType rightPortOwner, bool senderIsFirstRole)
    {
      // Only the first entry of each list takes part in the check. Any further sub-element refs in
      // FirstElements or SecondElements are ignored here.
      var l_leftSub = this.FirstElements.FirstOrDefault();
      var l_rightSub = this.SecondElements.FirstOrDefault();
      // A mapping with no sub-element on either side, or a call without both prototypes, counts as
      // compatible and adds no message.
      if (l_leftSub == null && l_rightSub == null || sender == null || receiver == null)
      {
        return true;
      }

      if (l_leftSub == null)
      {
        // we have to check the right subelement against the left data element - which is simpler then comparing two subelements
        if (senderIsFirstRole)
        {
          // The trailing count test makes any message already in the caller's list turn the result
          // into false. This is why the list should start empty.
          return this.CheckIsCompatibleToDataPrototype(result, l_rightSub, sender, receiver, portOwner, rightPortOwner, true) && (result == null || result.Count == 0);
        }

        // if sender is right (in our approach), we have to swap left<->right later
        return this.CheckIsCompatibleToDataPrototype(result, l_rightSub, receiver, sender, rightPortOwner, portOwner, false) && (result == null || result.Count == 0);
      }

      if (l_rightSub == null)
      {
        // if "sender" is left (in our approach), we have to swap left<->right later
        if (senderIsFirstRole)
        {
          // With only a left sub-element and the sender in the first role, the receiver is passed
          // as the plain data element and reported second. This keeps the message order matching
          // the mapping's left/right layout.
          return this.CheckIsCompatibleToDataPrototype(result, l_leftSub, receiver, sender, rightPortOwner, portOwner, false) && (result == null || result.Count == 0);
        }

        return this.CheckIsCompatibleToDataPrototype(result, l_leftSub, sender, receiver, portOwner, rightPortOwner, true) && (result == null || result.Count == 0);
      }

      // we have a left and a right SubElementRef
      ApplicationCompositeElementDataPrototype l_leftDatatype = null;
      UInt32? l_leftDataElementType = null;
      ApplicationCompositeElementDataPrototype l_rightDatatype = null;
      UInt32? l_rightDataElementType = null;
      IImplementationDataTypeElement l_leftIdt = null;
      IImplementationDataTypeElement l_rightIdt = null;

      // From here on, the l_left* variables always describe the sender side and the l_right*
      // variables the receiver side. When the sender is not the first role, the second-list ref
      // fills the l_left* values and the first-list ref fills the l_right* values.
      if (senderIsFirstRole)
      {
        // determine left data element
        var l_left = l_leftSub as IApplicationCompositeDataTypeSubElementRef;

        if (l_left != null)
        {
          // An application ref whose instance reference is unset leaves both the prototype and the
          // index null. Such a side then matches none of the comparison branches below.
          if (l_left.ApplicationCompositeElementIref.Value != null)
          {
            // application data type
            l_leftDatatype = (ApplicationCompositeElementDataPrototype)l_left.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.Value;

            // The index of the referenced prototype reference. It is null when no array element is
            // addressed and is turned into text such as "[2]" by MakeIndexString for the messages.
            l_leftDataElementType = l_left.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.AUTOSARReference.Index;

            // get id type (if sender port owner is not null and port has id type implementation - otherwise null)
            {
              // The implementation-type view of an application-typed sender is derived only when a
              // port owner is given and yields an implementation type. Otherwise l_leftIdt stays
              // null and only the application types are compared.
              IImplementationDataType l_idt = portOwner?.TryGetIdtForDataPrototype(sender);
              if (l_idt != null)
              {
                var l_adt = sender.TypeTref.Value as ApplicationDataType;
                if (l_adt != null)
                {
                  l_leftIdt = l_adt.GetResultingIdtSubElement(l_idt, l_left.ApplicationCompositeElementIref.Value);
                }
              }
            }
          }
        }
        else
        {
          // implementation data type which references implementation data type element
          IImplementationDataTypeSubElementRef l_implLeft = (IImplementationDataTypeSubElementRef)l_leftSub;
          // An implementation ref gives only the implementation-type element, never an application
          // prototype. Its l_*Datatype stays null.
          if (l_implLeft.ImplementationDataTypeElement.Value != null)
          {
            l_leftDataElementType = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.AUTOSARReference.Index;
            l_leftIdt = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.Value as IImplementationDataTypeElement;
          }
        }

        // determine right data element
        l_left = l_rightSub as IApplicationCompositeDataTypeSubElementRef;
        if (l_left != null)
        {
          if (l_left.ApplicationCompositeElementIref.Value != null)
          {
            // application data type
            l_rightDatatype = (ApplicationCompositeElementDataPrototype)l_left.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.Value;

            l_rightDataElementType = l_left.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.AUTOSARReference.Index;

            // get id type (if receiver port owner is not null and port has id type implementation - otherwise null)
            {
              IImplementationDataType l_idt = rightPortOwner?.TryGetIdtForDataPrototype(receiver);
              if (l_idt != null)
              {
                var l_adt = receiver.TypeTref.Value as ApplicationDataType;
                if (l_adt != null)
                {
                  l_rightIdt = l_adt.GetResultingIdtSubElement(l_idt, l_left.ApplicationCompositeElementIref.Value);
                }
              }
            }
          }
        }
        else
        {
          // implementation data type which references implementation data type element
          IImplementationDataTypeSubElementRef l_implLeft = (IImplementationDataTypeSubElementRef)l_rightSub;
          if (l_implLeft.ImplementationDataTypeElement.Value != null)
          {
            l_rightDataElementType = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.AUTOSARReference.Index;
            l_rightIdt = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.Value as IImplementationDataTypeElement;
          }
        }
      }
      else
      {
        // determine right data element
        var l_right = l_rightSub as IApplicationCompositeDataTypeSubElementRef;
        if (l_right != null)
        {
          if (l_right.ApplicationCompositeElementIref.Value != null)
          {
            // application data type
            l_leftDatatype = (ApplicationCompositeElementDataPrototype)l_right.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.Value;
            l_leftDataElementType = l_right.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.AUTOSARReference.Index;

            // get id type (if sender port owner is not null and port has id type implementation - otherwise null)
            {
              IImplementationDataType l_idt = portOwner?.TryGetIdtForDataPrototype(sender);
              if (l_idt != null)
              {
                var l_adt = sender.TypeTref.Value as ApplicationDataType;
                if (l_adt != null)
                {
                  l_leftIdt = l_adt.GetResultingIdtSubElement(l_idt, l_right.ApplicationCompositeElementIref.Value);
                }
              }
            }
          }
        }
        else
        {
          // implementation data type which references implementation data type element
          IImplementationDataTypeSubElementRef l_implLeft = (IImplementationDataTypeSubElementRef)l_rightSub;
          if (l_implLeft.ImplementationDataTypeElement.Value != null)
          {
            l_leftDataElementType = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.AUTOSARReference.Index;
            l_leftIdt = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.Value as IImplementationDataTypeElement;
          }
        }

        // determine left data element
        l_right = l_leftSub as IApplicationCompositeDataTypeSubElementRef;
        if (l_right != null)
        {
          if (l_right.ApplicationCompositeElementIref.Value != null)
          {
            // application data type
            l_rightDatatype = (ApplicationCompositeElementDataPrototype)l_right.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.Value;
            l_rightDataElementType = l_right.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.AUTOSARReference.Index;

            // get id type (if receiver port owner is not null and port has id type implementation - otherwise null)
            {
              IImplementationDataType l_idt = rightPortOwner?.TryGetIdtForDataPrototype(receiver);
              if (l_idt != null)
              {
                var l_adt = receiver.TypeTref.Value as ApplicationDataType;
                if (l_adt != null)
                {
                  l_rightIdt = l_adt.GetResultingIdtSubElement(l_idt, l_right.ApplicationCompositeElementIref.Value);
                }
              }
            }
          }
        }
        else
        {
          // implementation data type which references implementation data type element
          IImplementationDataTypeSubElementRef l_implLeft = (IImplementationDataTypeSubElementRef)l_leftSub;
          if (l_implLeft.ImplementationDataTypeElement.Value != null)
          {
            l_rightDataElementType = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.AUTOSARReference.Index;
            l_rightIdt = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.Value as IImplementationDataTypeElement;
          }
        }
      }

      // A null result list selects fail-fast mode. l_subMessages is then null too, and each "&&
      // l_subMessages == null" test below returns false at the first mismatch. With a list, every
      // mismatch is collected and the checks continue.
      var l_subMessages = result != null ? new List<RawMessage>() : null;

      if (l_leftDatatype != null && l_rightDatatype != null)
      {
        // both are application data types
        if (!l_leftDatatype.CheckIsCompatible(l_rightDatatype, l_subMessages, l_leftDataElementType, l_rightDataElementType, false, true) && l_subMessages == null)
        {
          return false;
        }

        // Sub-messages are wrapped under one parent entry that names both sides and their indices,
        // so the caller sees one entry per failed comparison.
        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          var l_entry = SoftwareSystemsMessages.MappedSubElementIncompatible(l_leftDatatype.Owner, l_leftDatatype, l_rightDatatype.Owner, l_rightDatatype, this, MakeIndexString(l_leftDataElementType), MakeIndexString(l_rightDataElementType));
          foreach (var l_sub in l_subMessages)
          {
            l_entry.AddChild(l_sub);
          }

          result.Add(l_entry);
          // Cleared so the next comparison does not attach these messages to its own entry a
          // second time.
          l_subMessages.Clear();
        }
      }

      // This runs even after the application types were compared. When both sides also have
      // implementation types, both layers are checked and can each add an entry.
      if (l_leftIdt != null && l_rightIdt != null)
      {
        // both are implementation data types
        if (!l_leftIdt.CheckIsCompatible(l_rightIdt, l_subMessages, false, true) && l_subMessages == null)
        {
          return false;
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          var l_entry = SoftwareSystemsMessages.MappedSubElementIncompatible(l_leftIdt.Owner, l_leftIdt, l_rightIdt.Owner, l_rightIdt, this, MakeIndexString(l_leftDataElementType), MakeIndexString(l_rightDataElementType));
          foreach (var l_sub in l_subMessages)
          {
            l_entry.AddChild(l_sub);
          }

          result.Add(l_entry);
          l_subMessages.Clear();
        }
      }

      // The mixed case is only entered when the other side has no type of the same kind. It
      // returns directly instead of falling through to the final test.
      if (l_leftDatatype != null && l_rightDatatype == null && l_leftIdt == null && l_rightIdt != null)
      {
        // left is application data type, right is implementation data type
        if (!l_leftDatatype.CheckIsCompatibleToIdtElement(l_subMessages, l_rightIdt, false, l_leftDataElementType, l_rightDataElementType, true) && l_subMessages == null)
        {
          return false;
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          var l_entry = SoftwareSystemsMessages.MappedSubElementIncompatible(l_leftDatatype.Owner, l_leftDatatype, l_rightIdt.Owner, l_rightIdt, this, MakeIndexString(l_leftDataElementType), MakeIndexString(l_rightDataElementType));

          foreach (var l_sub in l_subMessages)
          {
            l_entry.AddChild(l_sub);
          }

          result.Add(l_entry);
          return false;
        }

        return result == null || result.Count == 0;
      }

      if (l_leftDatatype == null && l_rightDatatype != null && l_leftIdt != null && l_rightIdt == null)
      {
        if (!l_rightDatatype.CheckIsCompatibleToIdtElement(l_subMessages, l_leftIdt, false, l_rightDataElementType, l_leftDataElementType, true) && l_subMessages == null)
        {
          return false;
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          var l_entry = SoftwareSystemsMessages.MappedSubElementIncompatible(l_leftIdt.Owner, l_leftIdt, l_rightDatatype.Owner, l_rightDatatype, this, MakeIndexString(l_leftDataElementType), MakeIndexString(l_rightDataElementType));

          foreach (var l_sub in l_subMessages)
          {
            l_entry.AddChild(l_sub);
          }

          result.Add(l_entry);
          return false;
        }
      }

      // In collecting mode the outcome depends only on whether the result list is still empty.
      return result == null || result.Count == 0;
    }

    /// <summary>
    /// Converts the specified <paramref name="index"/> to a <see cref="string"/>
    /// that represents it, e.g., 1 to "[1]".
    /// </summary>
    /// <param name="index">Index to convert.</param>
    /// <returns>The index as a <see cref="string"/>.</returns>
    internal static string MakeIndexString(UInt32? index)
    {
      // For example, null gives an empty string and 3 gives "[3]".
      if (!index.HasValue)
        return string.Empty;
      return "[" + index.Value + "]";
    }

    /// <summary>
    /// Checks whether a <see cref="IMappedSubElementRef"/> is compatible to a <see cref="IDataPrototype"/>.
    /// </summary>
    /// <param name="result">List of messages describing mismatches. Initially, the list should be empty.</param>
    /// <param name="r"><see cref="IMappedSubElementRef"/> to check.</param>
    /// <param name="dataElement"><see cref="IDataPrototype"/> to check.</param>
    /// <param name="subElementRefDataElement"><see cref="IDataPrototype"/> to check.</param>
    /// <param name="dataElementPortOwner">Owner of <paramref name="dataElement"/> (used to determine its implementation data type).</param>
    /// <param name="subElementPortOwner">Owner of <paramref name="subElementRefDataElement"/> (used to determine its implementation data type).</param>
    /// <param name="reportDataElementFirst">Whether the data element should be reported as left data element.</param>
    /// <returns><c>true</c> if they are equals, <c>false</c> otherwise.</returns>
    internal bool CheckIsCompatibleToDataPrototype(IList<RawMessage> result, ISubElementRef r, IAutosarDataPrototype dataElement, IAutosarDataPrototype subElementRefDataElement, ISwComponentType dataElementPortOwner, ISwComponentType subElementPortOwner, bool reportDataElementFirst)
    {
      // The data element's type may be an application type or an implementation type. An
      // application type has no implementation type here, so one is looked up through the port
      // owner when an owner is given.
      var l_adt = dataElement.TypeTref.Value as ApplicationDataType;
      var l_idt = dataElement.TypeTref.Value as IImplementationDataType;
      if (l_idt == null && dataElementPortOwner != null)
      {
        l_idt = dataElementPortOwner.TryGetIdtForDataPrototype(dataElement);
      }

      // Without any type nothing can be compared. A message is added when collecting, and false is
      // returned in both modes.
      if (l_adt == null && l_idt == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.InterfaceElementWithoutDataTypeMessage(dataElement.Owner, dataElement));
        }

        return false;
      }

      ApplicationCompositeElementDataPrototype l_datatype = null;
      IImplementationDataTypeElement l_resultingSubElement = null;
      UInt32? l_dataElementType = null;

      var l_left = r as IApplicationCompositeDataTypeSubElementRef;

      if (l_left != null)
      {
        if (l_left.ApplicationCompositeElementIref.Value != null)
        {
          // application data type
          l_datatype = (ApplicationCompositeElementDataPrototype)l_left.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.Value;
          l_dataElementType = l_left.ApplicationCompositeElementIref.Value.TargetDataPrototypeRef.AUTOSARReference.Index;

          // get id type (if port owner is not null and port has id type implementation - otherwise null)
          {
            // The implementation sub-element of the referenced side is derived only when its port
            // owner is known. Otherwise only the application-level comparison below can apply.
            IImplementationDataType l_idt2 = subElementPortOwner?.TryGetIdtForDataPrototype(subElementRefDataElement);
            if (l_idt2 != null)
            {
              ApplicationDataType l_adt2 = (ApplicationDataType)subElementRefDataElement.TypeTref.Value;
              l_resultingSubElement = l_adt2.GetResultingIdtSubElement(l_idt2, l_left.ApplicationCompositeElementIref.Value);
            }
          }
        }
      }
      else
      {
        // implementation data type which references implementation data type element
        IImplementationDataTypeSubElementRef l_implLeft = (IImplementationDataTypeSubElementRef)r;
        if (l_implLeft.ImplementationDataTypeElement.Value != null)
        {
          l_dataElementType = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.AUTOSARReference.Index;
          l_resultingSubElement = l_implLeft.ImplementationDataTypeElement.Value.TargetDataPrototypeRef.Value as IImplementationDataTypeElement;
        }
      }

      // Same fail-fast rule as above: with a null result list, the first mismatch returns false.
      var l_subMessages = result != null ? new List<RawMessage>() : null;

      if (l_datatype != null && l_adt != null)
      {
        // both are application data types
        if (!l_datatype.CheckIsCompatibleToAdt(l_subMessages, l_dataElementType, l_adt, true) && l_subMessages == null)
        {
          return false;
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          RawMessage l_subMessage;
          if (reportDataElementFirst)
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeFirst(dataElement, l_datatype.Owner, l_datatype, this, MakeIndexString(l_dataElementType));
          }
          else
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeSecond(l_datatype.Owner, l_datatype, dataElement, this, MakeIndexString(l_dataElementType));
          }

          foreach (var l_sub in l_subMessages)
          {
            l_subMessage.AddChild(l_sub);
          }

          result.Add(l_subMessage);
          l_subMessages.Clear();
        }
      }

      // Before the element is compared with the data element's implementation type, an indexed
      // (array) reference is resolved to its element type.
      if (l_resultingSubElement != null && l_idt != null)
      {
        // both are implementation data types
        IImplementationDataTypeContent l_elementIdt = ExtractIdtArrayType(l_subMessages, l_resultingSubElement, l_dataElementType, out bool l_elementIdtError);
        // A resolution error aborts at once only in fail-fast mode. In collecting mode the error
        // message stays in l_subMessages and is reported under the entry below.
        if (l_elementIdtError && l_subMessages == null)
        {
          return false;
        }

        // The element comparison is skipped when resolution gave no type, so a void element type
        // yields only the error message.
        if (l_elementIdt != null && !l_elementIdt.CheckIsCompatible(l_idt, l_subMessages, false, true) && l_subMessages == null)
        {
          return false;
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          RawMessage l_subMessage;
          if (reportDataElementFirst)
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeFirst(dataElement, l_resultingSubElement.Owner, l_resultingSubElement, this, MakeIndexString(l_dataElementType));
          }
          else
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeSecond(l_resultingSubElement.Owner, l_resultingSubElement, dataElement, this, MakeIndexString(l_dataElementType));
          }

          foreach (var l_sub in l_subMessages)
          {
            l_subMessage.AddChild(l_sub);
          }

          result.Add(l_subMessage);
          l_subMessages.Clear();
        }
      }

      // Entered only when the data element has no application type and no implementation
      // sub-element was derived. The application prototype is then compared against the data
      // element's implementation type, which may itself be null.
      if (l_datatype != null && l_adt == null && l_resultingSubElement == null)
      {
        // left is application data type, right is implementation data type
        if (!l_datatype.CheckIsCompatibleToIdt(l_subMessages, l_idt, l_adt != null, l_dataElementType) && l_subMessages == null)
        {
          return false;
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          RawMessage l_subMessage;
          if (reportDataElementFirst)
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeFirst(dataElement, l_datatype.Owner, l_datatype, this, MakeIndexString(l_dataElementType));
          }
          else
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeSecond(l_datatype.Owner, l_datatype, dataElement, this, MakeIndexString(l_dataElementType));
          }

          foreach (var l_sub in l_subMessages)
          {
            l_subMessage.AddChild(l_sub);
          }

          result.Add(l_subMessage);
          l_subMessages.Clear();
          // Any mismatch here ends the check at once with false.
          return false;
        }

        return result == null || result.Count == 0;
      }

      // An implementation-typed sub-element mapped onto an application-typed data element with no
      // implementation type.
      if (l_datatype == null && l_adt != null && l_resultingSubElement != null && l_idt == null)
      {
        // left is implementation data type, right is application data type
        IImplementationDataTypeContent myIdt = ExtractIdtArrayType(l_subMessages, l_resultingSubElement, l_dataElementType, out bool l_idtError);
        // Same abort rule as for the implementation comparison above: return only in fail-fast
        // mode.
        if (l_idtError && l_subMessages == null)
        {
          // there is an issue with the implementation data type, and l_subMessages == null (abort)
          return false;
        }
        else if (myIdt != null)
        {
          // there is a valid implementation data type
          if (!l_adt.CheckIsCompatible(myIdt, false, l_subMessages, true) && l_subMessages == null)
          {
            return false;
          }
        }

        if (l_subMessages != null && l_subMessages.Count > 0)
        {
          RawMessage l_subMessage;
          if (reportDataElementFirst)
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeFirst(dataElement, l_resultingSubElement.Owner, l_resultingSubElement, this, MakeIndexString(l_dataElementType));
          }
          else
          {
            l_subMessage = SoftwareSystemsMessages.MappedSubElementIncompatibleDeSecond(l_resultingSubElement.Owner, l_resultingSubElement, dataElement, this, MakeIndexString(l_dataElementType));
          }

          foreach (var l_sub in l_subMessages)
          {
            l_subMessage.AddChild(l_sub);
          }

          result.Add(l_subMessage);
          l_subMessages.Clear();
        }
      }

      // As in CheckIsCompatible, messages already in the caller's list also make this false.
      return result == null || result.Count == 0;
    }

    /// <summary>
    /// Resolves the type of an indexed sub-element before it is compared. Without an index the
    /// element itself is returned and error stays false.
    /// </summary>
    private static IImplementationDataTypeContent ExtractIdtArrayType(IList<RawMessage> result, IImplementationDataTypeContent idt, UInt32? index, out bool error)
    {
      error = false;
      if (!index.HasValue)
      {
        return idt;
      }
      else
      {
        // try to unwrap implementation data type array element type
        var id = idt.ResolveReference() as IImplementationDataTypeContent;

        // check type, resulting id type might be null if type is void (and not defined)
        if (id == null)
        {
          if (result != null)
          {
            result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(idt));
          }

          error = true;
        }

        return id;
      }
    }

    /// <summary>
    /// Operation retrieves the reason for clean-up the entity corresponding to this object.<br/>
    /// Returns null if no clean-up is neccessary.
    /// </summary>
    /// <returns>Returned string provides information for a clean-up and is null if no clean-up is necessary.</returns>
    public RawMessage GetCleanUpReason()
    {
      // If we have an empty instance (no elements and no text table mappings), then...
      if (this.FirstElements.Count == 0 && this.SecondElements.Count == 0 && this.TextTableMappings.Count == 0)
      {
        // An instance with no first elements, no second elements and no text table mappings is
        // reported as empty so it can be cleaned up. If any one of the three lists has content, no
        // reason is returned.
        return SoftwareSystemsMessages.ObjectEmpty();
      }

      return null;
    }

    #endregion
  }
}
