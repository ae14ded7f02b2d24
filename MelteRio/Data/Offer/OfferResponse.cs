using Common.Data.Input;
using MelteRio.Data.Offer;
using System.Collections.Generic;

namespace MelteRio.Data.Offer
{
    public class OfferResponse
    {
        public OfferResponseStatus Status { get; set; }
        /// <summary>
        /// The lists start empty rather than null, so callers can add to them without a null check.
        /// </summary>
        public List<string> Errors { get; set; } = new List<string>();
        public List<string> Warnings { get; set; } = new List<string>();
        public string Debug { get; set; }
        /// <summary> Спецификация простенка </summary>
        public List<OfferSpecificationPosition> SpecificationNormal { get; set; }
        /// <summary> Спецификация участка под окнами </summary>
        public List<OfferSpecificationPosition> SpecificationAngle { get; set; }
        /// <summary> Решение в простенке, найдено </summary>
        public bool HasNormalSolution { get; set; } = true;
        /// <summary> Решение в под окном, найдено </summary>
        public bool HasAngleSolution { get; set; } = true;
    }
}
