using System;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Identifies a member that a coupon is limited to, with the contact fields carried alongside.
/// </summary>
[Serializable]
public class LimitMemberDto
{
    public string MemberId { get; set; }
    public string MobilePhone { get; set; }
    public string Name { get; set; }
    public string NickName { get; set; }
}
