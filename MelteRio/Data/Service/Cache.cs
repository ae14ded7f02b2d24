/*
 * Shares static system and family DTO lists across the process; each starts empty and can be
 * replaced.
 */
using MelteRio.Web.Data.Dto.Statistic;
using System.Collections.Generic;

namespace MelteRio.Data.Service
{
    public static class Cache
    {
        public static List<SystemDto> Systems { get; set; } = new List<SystemDto>();

        public static List<FamilyDto> Families { get; set; } = new List<FamilyDto>();
    }
}
