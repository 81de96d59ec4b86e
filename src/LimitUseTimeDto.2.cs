using System;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// One allowed time window. Nothing here enforces StartTime being before EndTime.
/// </summary>
[Serializable]
public class LimitUseTimeDto
{
    public DateTime EndTime { get; set; }
    public DateTime StartTime { get; set; }
}
