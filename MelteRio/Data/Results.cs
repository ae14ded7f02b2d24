/*
 * Holds one set of calculation results for a schema under the given wind, ice, seismic and FEM
 * options. The constructor sizes the result arrays, except InsetResults, from the schema's beam,
 * so a later change in bracket or span count needs a new Results object.
 */
using System;
using MelteRio.FEM;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public sealed class Results : IResult, ICombinationPart
	{
		/// <summary>
		/// The four option flags are stored as passed. Only the schema's BeamDB and the schema
		/// itself are read here.
		/// </summary>
		public Results(Schema schema, Wind isWind, Ice isIce, Seismic isSeismic, Fem isFem)
		{
			this.IsWind		= isWind;
			this.IsIce		= isIce;
			this.IsSeismic		= isSeismic;
			this.IsFem			= isFem;

			var beam = schema.BeamDB;		
			// Per-bracket arrays have BracketCount elements, and vertical profile results have one
			// element per span.
			this.ReactionResults		= ArrayService.Init<ReactionResultV2>(beam.BracketCount); 
			this.VProfileResults		= ArrayService.Init<VProfileResult>(beam.SpanCountFull); 
 			this.HProfileResults		= ArrayService.Init<HProfileResult>(beam.BracketCount); 
 			this.HProfileRivetResults	= ArrayService.Init<RivetResult>(beam.BracketCount); 
 			this.BracketResults			= ArrayService.Init<BracketResult>(beam.BracketCount); 
 			this.BracketRivetResults	= ArrayService.Init<RivetResult>(beam.BracketCount);
			this.ExtenderResults	= ArrayService.Init<ExtenderResult>(beam.BracketCount);
			this.Summary				= new Summary(schema); 

 		}
        public Wind		IsWind			{ get; set; }
		public Ice		IsIce			{ get; set; }
		public Seismic		IsSeismic		{ get; set; }
		public Fem		IsFem			{ get; set; }

		/// <summary>
		/// These getter-only arrays keep the instances made in the constructor, but their elements
		/// can still be replaced.
		/// </summary>
		public ReactionResultV2[]		ReactionResults		{ get; }
		public VProfileResult[]	VProfileResults		{ get; }
		/// <summary>
		/// Unlike the other arrays, this is not created here and stays null until assigned.
		/// </summary>
		public InsetResult[]	InsetResults		{ get; set; }
		public HProfileResult[]	HProfileResults		{ get; }

		public RivetResult[] HProfileRivetResults { get; }
		public BracketResult[] BracketResults { get; }
		public RivetResult[] BracketRivetResults { get; }
		public ExtenderResult[] ExtenderResults { get; }
		public double MaxVProfileConsole { get; set; }

		/// <summary>
		/// Summary can be replaced only from within this assembly.
		/// </summary>
		public Summary Summary { get; internal set; }

		[Obsolete]public ReactionResult ReactionResult { get; }
		public override string ToString() => $"Ice:{IsIce}|Seismic:{IsSeismic}|Fem:{IsFem}";

    }
}
