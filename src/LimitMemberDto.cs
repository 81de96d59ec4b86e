/*
 * Identifies one member a coupon is limited to; every field may be null.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

[Serializable]
public class LimitMemberDto
{
    public string? MemberId { get; set; }
    public string? NickName { get; set; }
    public string? Name { get; set; }
    public string? MobilePhone { get; set; }
}
