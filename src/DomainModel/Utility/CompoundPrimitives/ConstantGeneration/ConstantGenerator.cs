/*
 * Drives internal init value generation for the parameters of one compound primitive parameter
 * root. Each parameter is filtered by its application type, and then a usable application
 * constant, computation method and implementation type are looked up. A shared mapper supplies the
 * implementation constant, and a converter fills it. The whole run sits inside a submitted context
 * message and a delayed target resolve scope, and ends with one summary message. It returns the
 * mapping set the mapper used for new mappings, or null.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

internal class ConstantGenerator
{
	private readonly ICompoundPrimitiveParameterRoot root;

	private readonly ICompatibilityChecker checker;
	private readonly IAdtConstantEvaluator evaluator;
	private readonly IConstantMapperFactory mapperFactory;
	private readonly IConstantConverter converter;

	/// <summary>
	/// Wires in the default implementations; the other constructor lets each collaborator be
	/// replaced.
	/// </summary>
	public ConstantGenerator(ICompoundPrimitiveParameterRoot root)
		: this(root, new CompatibilityChecker(), new AdtConstantEvaluator(), new ConstantMapperFactory(), new ConstantConverter())
	{ }

	public ConstantGenerator(ICompoundPrimitiveParameterRoot root, ICompatibilityChecker checker, IAdtConstantEvaluator evaluator, IConstantMapperFactory mapperFactory, IConstantConverter converter)
	{
		this.root = root;
		this.checker = checker;
		this.evaluator = evaluator;
		this.mapperFactory = mapperFactory;
		this.converter = converter;
	}

	public IConstantSpecificationMappingSet? Generate()
	{
		MessageHelper.SubmittedMessageAdapter messageAdapter = SoftwareSystemsMessages.CreatingInitValuesForCompoundPrimitiveParameters(root).Submit().SetAsContext();
		try
		{
			using (root.GetProject().DelayTargetResolve())
				return GenerateInternal();
		}
		finally
		{
			// Runs in finally so the context is removed even when generation throws.
			messageAdapter.RemoveContext();
		}
	}

	private IConstantSpecificationMappingSet? GenerateInternal()
	{
		// One mapper serves the whole run, so its mapping set and collected names carry over from
		// one parameter to the next.
		IConstantMapper constantMapper = mapperFactory.Create(root);
		var converted = 0;

		foreach (ParameterInstance parameter in root.GetParameters())
		{
			// Parameters that are not application primitive types, or that fail the category
			// check, are skipped here without a message of their own. CheckAdt reports its own
			// rejections.
			if (parameter.Parameter.TypeTref.Value is not IApplicationPrimitiveDataType adt || !checker.CheckAdt(adt))
				continue;
			
			IConstantSpecification? adtConstant = evaluator.TryGetValidAdtConstant(parameter);
			if (adtConstant == null)
				continue;
			
			ICompuMethod? compuMethod = root.GetResultingSwDataDefProps(parameter.Parameter).CompuMethodRef;
			if (compuMethod == null)
			{
				SoftwareSystemsMessages.NoCompuMethod(adt).Submit();
				continue;
			}
			
			IImplementationDataType? idt = (IImplementationDataType?)root.TryGetIdtForAdt(adt)?.ResolveReference();
			if (idt == null)
			{
				SoftwareSystemsMessages.NoIdtForTheAdt(adt).Submit();
				continue;
			}
			
			if (!checker.CheckIdt(idt))
				continue;
			
			IConstantSpecification? idtConstant = constantMapper.GetOrCreateAndMapIdtConstant(adtConstant);
			if (converter.Convert(adtConstant, idtConstant, idt, compuMethod))
				converted++;
		}
		
		if(converted > 0)
		{
			// MappingSet stays null when every implementation constant was already mapped, meaning
			// the run only updated existing constants.
			if(constantMapper.MappingSet != null)
				SoftwareSystemsMessages.CreatedOrUpdatedInternalInitValuesSummary(converted, constantMapper.MappingSet).Submit();
			else
				SoftwareSystemsMessages.UpdatedInternalInitValuesSummary(converted).Submit();
		}
		else
		{
			SoftwareSystemsMessages.CouldNotCreateInternalInitValues().Submit();
		}
		return constantMapper.MappingSet;
	}
}
