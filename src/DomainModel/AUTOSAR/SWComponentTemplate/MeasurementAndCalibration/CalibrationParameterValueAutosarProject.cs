using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
  public partial class CalibrationParameterValue
  {
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<System.String> readableSplitKeyDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<System.Boolean> uniqueAutosarProjectFileAssignmentDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// Gets the AutosarProjectFileRefs property represented by its descriptor
    /// </summary>
    /// <value>
    /// The AutosarProjectFileRefs property represented by its descriptor.
    /// </value>
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
        if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
        {
          this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
        }
        return this.autosarProjectFileRefsDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// This IListDescriptorStatic contains meta information about the property AutosarProjectFileRefs.
    /// </summary>
    /// <value>
    /// The IListDescriptorStatic.
    /// </value>
    public static IListDescriptorStatic AutosarProjectFileRefsStatic 
    {
      get 
      {
        return CalibrationParameterValueStatic.AutosarProjectFileRefs ?? (CalibrationParameterValueStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
      }
    }


    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// Gets the ActiveSplitCarrierRef property represented by its descriptor
    /// </summary>
    /// <value>
    /// The ActiveSplitCarrierRef property represented by its descriptor.
    /// </value>
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
        {
          this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
        }
        return this.activeSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// This IPropertyDescriptorStatic contains meta information about the property ActiveSplitCarrierRef.
    /// </summary>
    /// <value>
    /// The IPropertyDescriptorStatic.
    /// </value>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic 
    {
      get 
      {
        return CalibrationParameterValueStatic.ActiveSplitCarrierRef ?? (CalibrationParameterValueStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
      }
    }


    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// Gets the MainSplitCarrierRef property represented by its descriptor
    /// </summary>
    /// <value>
    /// The MainSplitCarrierRef property represented by its descriptor.
    /// </value>
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
        {
          this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
        }
        return this.mainSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// This IPropertyDescriptorStatic contains meta information about the property MainSplitCarrierRef.
    /// </summary>
    /// <value>
    /// The IPropertyDescriptorStatic.
    /// </value>
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic 
    {
      get 
      {
        return CalibrationParameterValueStatic.MainSplitCarrierRef ?? (CalibrationParameterValueStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
      }
    }


    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// Gets the ReadableSplitKey property represented by its descriptor
    /// </summary>
    /// <value>
    /// The ReadableSplitKey property represented by its descriptor.
    /// </value>
    public IReadOnlyPropertyDescriptor<System.String> ReadableSplitKey
    {
      get
      {
        this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<System.String>();
        if (!this.readableSplitKeyDescriptor.IsInitialized)
        {
          this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, /*isVolatile*/ false, InternalReadableSplitKeyNotificationDescriptors);
        }
        return this.readableSplitKeyDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// This IReadOnlyPropertyDescriptorStatic contains meta information about the property ReadableSplitKey.
    /// </summary>
    /// <value>
    /// The IReadOnlyPropertyDescriptorStatic.
    /// </value>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        return CalibrationParameterValueStatic.ReadableSplitKey ?? (CalibrationParameterValueStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
      }
    }


    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// Gets the UniqueAutosarProjectFileAssignment property represented by its descriptor
    /// </summary>
    /// <value>
    /// The UniqueAutosarProjectFileAssignment property represented by its descriptor.
    /// </value>
    public IReadOnlyPropertyDescriptor<System.Boolean> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<System.Boolean>();
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), /*isVolatile*/ false, null);
        }
        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// This IReadOnlyPropertyDescriptorStatic contains meta information about the property UniqueAutosarProjectFileAssignment.
    /// </summary>
    /// <value>
    /// The IReadOnlyPropertyDescriptorStatic.
    /// </value>
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic 
    {
      get
      {
        return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    /// <summary>
    /// Returns the project files of this element, or those of the owner if none are assigned and the element is splitable.
    /// </summary>
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }
      return base.GetAutosarProjectFileRefs();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get
      {
        return this.Owner as ISplitCarrier;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }

  }
}
