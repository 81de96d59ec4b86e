/*
 * Names one room, by string id, that a coupon covers.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

public class UseRoomScopeDto
{
    public string RoomId { get; set; }
}
