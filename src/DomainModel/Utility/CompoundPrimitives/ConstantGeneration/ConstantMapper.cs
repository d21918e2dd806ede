/*
 * Finds or creates the implementation constant paired with an application constant and records the
 * pair in a mapping set. New constants go into an InternalConstants package beside the root, which
 * is created lazily when first needed. Each new constant gets a unique name derived from the
 * application constant. The package, the mapping set and the list of used names are fetched once
 * and then reused for every later constant this instance creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

internal class ConstantMapper : IConstantMapper
{
	private const string ConstantPackageName = "InternalConstants";
	private const string IdtConstantSuffix = "_IDT";

	public IConstantSpecificationMappingSet? MappingSet { get; private set; }

	private readonly ICompoundPrimitiveParameterRoot root;
	private readonly IMappingSetProvider mappingSetProvider;

	private readonly Lazy<IARPackage> constantPackage;
	private List<string>? usedNames;

	public ConstantMapper(ICompoundPrimitiveParameterRoot root, IMappingSetProvider mappingSetProvider)
	{
		this.root = root;
		this.mappingSetProvider = mappingSetProvider;

		constantPackage = new Lazy<IARPackage>(GetOrCreatePackage);
	}

	public IConstantSpecification? GetOrCreateAndMapIdtConstant(IConstantSpecification adtConstant)
	{
		// An existing mapping from the root wins; a new constant is created only when there is
		// none.
		return root.TryGetMappedConstantSpecification(adtConstant) ?? CreateAndMapIdtConstant(adtConstant);
	}

	private IConstantSpecification CreateAndMapIdtConstant(IConstantSpecification adtConstant)
	{
		IConstantSpecification idtConstant = CreateIdtConstant(adtConstant);
		// The mapping set is fetched on the first creation, using the package of that first
		// constant.
		MappingSet ??= mappingSetProvider.GetOrCreateMappingSet(root.GetConstantMappingRefsDescriptor(),
			idtConstant.OwningPackage);

		IConstantSpecificationMapping mapping = MappingSet.Mappings.AddNew(false);
		mapping.ApplConstantRef.Set(adtConstant);
		mapping.ImplConstantRef.Set(idtConstant);
		return idtConstant;
	}

	private IConstantSpecification CreateIdtConstant(IConstantSpecification adtConstant)
	{
		IConstantSpecification idtConstant = constantPackage.Value.Elements.AddNewConstantSpecification(false);
		// Names are collected once, and each new name is added afterwards, so later constants in
		// the same run cannot reuse it.
		usedNames ??= ElementNameHelper.CollectUsedNames(idtConstant.Owner, idtConstant).ToList();

		// For example, a constant named Speed yields the base name Speed_IDT.
		var baseName = adtConstant.ShortName.Value + IdtConstantSuffix;
		var newName = ElementNameHelper.GenerateDefaultName(baseName, baseName, usedNames);
		idtConstant.ShortName.TrySet(newName);
		usedNames.Add(idtConstant.ShortName.Value);
		return idtConstant;
	}

	private IARPackage GetOrCreatePackage()
	{
		IARPackage container = root.OwningPackage;
		IARPackage? existing = container.ArPackages.FirstOrDefault(x => x.ShortName.Value == ConstantPackageName);
		if (existing == null)
		{
			existing = container.ArPackages.AddNew(false);
			existing.ShortName.Set(ConstantPackageName);
		}

		return existing;
	}

}
