using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

#pragma warning disable 0108

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	public  partial class SwcInternalBehavior : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.InternalBehavior, ISwcInternalBehavior
	{
		/// <summary>
		/// Create XML from Element "SwcInternalBehavior" in Version 101 
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits,HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = ((autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || (!IsSplitable));
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			  //ArTypedPerInstanceMemorys
			  if (ArTypedPerInstanceMemorys.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (ArTypedPerInstanceMemorys.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORYS");
					  foreach (var i_ in ArTypedPerInstanceMemorys)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //Events
			  if (Events.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (Events.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("EVENTS");
					  foreach (var i_ in Events)
					  {
						  if(i_.GetType() == typeof(AsynchronousServerCallReturnsEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
						  }
						  else if(i_.GetType() == typeof(BackgroundEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("BACKGROUND-EVENT");
						  }
						  else if(i_.GetType() == typeof(DataReceiveErrorEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("DATA-RECEIVE-ERROR-EVENT");
						  }
						  else if(i_.GetType() == typeof(DataReceivedEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("DATA-RECEIVED-EVENT");
						  }
						  else if(i_.GetType() == typeof(DataSendCompletedEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("DATA-SEND-COMPLETED-EVENT");
						  }
						  else if(i_.GetType() == typeof(DataWriteCompletedEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("DATA-WRITE-COMPLETED-EVENT");
						  }
						  else if(i_.GetType() == typeof(ExternalTriggerOccurredEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("EXTERNAL-TRIGGER-OCCURRED-EVENT");
						  }
						  else if(i_.GetType() == typeof(InitEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("INIT-EVENT");
						  }
						  else if(i_.GetType() == typeof(InternalTriggerOccurredEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("INTERNAL-TRIGGER-OCCURRED-EVENT");
						  }
						  else if(i_.GetType() == typeof(ModeSwitchedAckEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("MODE-SWITCHED-ACK-EVENT");
						  }
						  else if(i_.GetType() == typeof(OperationInvokedEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("OPERATION-INVOKED-EVENT");
						  }
						  else if(i_.GetType() == typeof(OsTaskExecutionEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("OS-TASK-EXECUTION-EVENT");
						  }
						  else if(i_.GetType() == typeof(SwcModeManagerErrorEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("SWC-MODE-MANAGER-ERROR-EVENT");
						  }
						  else if(i_.GetType() == typeof(SwcModeSwitchEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("SWC-MODE-SWITCH-EVENT");
						  }
						  else if(i_.GetType() == typeof(TimingEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("TIMING-EVENT");
						  }
						  else if(i_.GetType() == typeof(TransformerHardErrorEvent))
						  {
							  if(IsSplitable && autosarProjectFile != null && !((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)) continue;
							  writer.WriteStartElement("TRANSFORMER-HARD-ERROR-EVENT");
						  }
						  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
						  writer.WriteEndElement();
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //ExclusiveAreaPolicys
			  if (ExclusiveAreaPolicys.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (ExclusiveAreaPolicys.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("EXCLUSIVE-AREA-POLICYS");
					  foreach (var i_ in ExclusiveAreaPolicys)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("SWC-EXCLUSIVE-AREA-POLICY");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //ExplicitInterRunnableVariables
			  if (ExplicitInterRunnableVariables.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (ExplicitInterRunnableVariables.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("EXPLICIT-INTER-RUNNABLE-VARIABLES");
					  foreach (var i_ in ExplicitInterRunnableVariables)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //ImplicitInterRunnableVariables
			  if (ImplicitInterRunnableVariables.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (ImplicitInterRunnableVariables.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("IMPLICIT-INTER-RUNNABLE-VARIABLES");
					  foreach (var i_ in ImplicitInterRunnableVariables)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //IncludedDataTypeSets
			  if (IncludedDataTypeSets.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (IncludedDataTypeSets.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("INCLUDED-DATA-TYPE-SETS");
					  foreach (var i_ in IncludedDataTypeSets)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("INCLUDED-DATA-TYPE-SET");
								  i_.WriteToXml(writer, null, true,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //IncludedModeDeclarationGroupSets
			  if (IncludedModeDeclarationGroupSets.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (IncludedModeDeclarationGroupSets.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS");
					  foreach (var i_ in IncludedModeDeclarationGroupSets)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SET");
								  i_.WriteToXml(writer, null, true,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //InstantiationDataDefPropss
			  if (InstantiationDataDefPropss.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (InstantiationDataDefPropss.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS");
					  foreach (var i_ in InstantiationDataDefPropss)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //PerInstanceMemorys
			  if (PerInstanceMemorys.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (PerInstanceMemorys.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("PER-INSTANCE-MEMORYS");
					  foreach (var i_ in PerInstanceMemorys)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("PER-INSTANCE-MEMORY");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //PerInstanceParameters
			  if (PerInstanceParameters.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (PerInstanceParameters.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("PER-INSTANCE-PARAMETERS");
					  foreach (var i_ in PerInstanceParameters)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //PortApiOptions
			  if (PortApiOptions.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (PortApiOptions.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("PORT-API-OPTIONS");
					  foreach (var i_ in PortApiOptions)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("PORT-API-OPTION");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //Runnables
			  if (Runnables.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (Runnables.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("RUNNABLES");
					  foreach (var i_ in Runnables)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("RUNNABLE-ENTITY");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //ServiceDependencys
			  if (ServiceDependencys.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (ServiceDependencys.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("SERVICE-DEPENDENCYS");
					  foreach (var i_ in ServiceDependencys)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("SWC-SERVICE-DEPENDENCY");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //SharedParameters
			  if (SharedParameters.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (SharedParameters.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("SHARED-PARAMETERS");
					  foreach (var i_ in SharedParameters)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

		  // SupportsMultipleInstantiation
		  if (SupportsMultipleInstantiation.Value.HasValue&&writeNonSplits)
		  {
              writer.WriteElementString("SUPPORTS-MULTIPLE-INSTANTIATION", SupportsMultipleInstantiation.Value.Value?"true":"false");
		  }

			  //VariationPointProxys
			  if (VariationPointProxys.Count > 0)
			  {
				  if ((!IsSplitable) || (autosarProjectFile == null) || (VariationPointProxys.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))))
				  {
					  writer.WriteStartElement("VARIATION-POINT-PROXYS");
					  foreach (var i_ in VariationPointProxys)
					  {
						  if(!IsSplitable || autosarProjectFile == null || ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile))
						  {
							  writer.WriteStartElement("VARIATION-POINT-PROXY");
							  i_.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
							  writer.WriteEndElement();
						  } 
					  }
					  writer.WriteEndElement();
				  }
			  }

			  //VariationPoint 
			  if (VariationPoint.Value!=null)
			  {
				  if (writeNonSplits || ((splitKeyList!=null) && (splitKeyList.Contains(VariationPoint))))
				  {
					  writer.WriteStartElement("VARIATION-POINT");
					  VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits,null);
					  writer.WriteEndElement();
				  }
			  }


        }


        }
}
