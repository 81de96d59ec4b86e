/*
 * Routes an incoming call on a coupon-use grain to the matching ICouponUseGrain method. Invoke
 * checks the request's interface id, casts the target grain, picks the method by method id, casts
 * each positional argument to the declared parameter type and awaits the call. Methods with a
 * result return it boxed as object, and methods without one return null. An unknown interface or
 * method id throws NotImplementedException carrying the ids. InterfaceId and InterfaceVersion
 * report which interface and version this dispatcher serves.
 */
#pragma warning disable 1591
#pragma warning disable 1998
using global::Orleans;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons
{
    using global::System;

    /// <summary>
    /// This is the silo-side dispatcher for ICouponUseGrain. Its interface id and method ids match
    /// OrleansCodeGenCouponUseGrainReference one for one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.MethodInvokerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain), 7148366)]
    internal class OrleansCodeGenCouponUseGrainMethodInvoker : global::Orleans.CodeGeneration.IGrainMethodInvoker
    {
        public async global::System.Threading.Tasks.Task<object> Invoke(Orleans.Runtime.IAddressable grain, Orleans.CodeGeneration.InvokeMethodRequest request)
        {
            var interfaceId = request.InterfaceId;
            var methodId = request.MethodId;
            var arguments = request.Arguments;
            // Only one interface id is accepted, and any other falls to the default branch and
            // throws.
            switch (interfaceId)
            {
                case 7148366:
                {
                    // A grain that does not implement ICouponUseGrain fails here with an
                    // InvalidCastException.
                    var casted = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain)grain;
                    switch (methodId)
                    {
                        case 1914895765:
                            // Arguments are read by position, so their order must match the
                            // interface method's parameter order.
                            return await casted.IsAvailableAsync((global::System.Collections.Generic.List<global::System.Guid>)arguments[0], (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo[])arguments[1]);
                        case 1490938715:
                            return await casted.CouponApplyAsync((global::System.Collections.Generic.List<global::System.Guid>)arguments[0], (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo[])arguments[1]);
                        case 23115322:
                            // This method takes five arguments (an id list, two strings, an int
                            // and a bool) and has no result, so null is returned after it
                            // completes.
                            await casted.CouponRecallOrFailureAsync((global::System.Collections.Generic.List<global::System.Guid>)arguments[0], (global::System.String)arguments[1], (global::System.String)arguments[2], (global::System.Int32)arguments[3], (global::System.Boolean)arguments[4]);
                            return null;
                        case -866711567:
                            return await casted.GetCouponFavouredPriceAsync((global::System.Collections.Generic.List<global::System.Guid>)arguments[0], (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo[])arguments[1]);
                        case 1907845829:
                            await casted.RemoveCacheAsync();
                            return null;
                        default:
                            // The X format writes the ids in hexadecimal. For example, 255 prints
                            // as 0xFF, and a negative id such as a case label below zero prints as
                            // its eight-digit two's-complement form.
                            throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                }
                }
                default:
                    throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }
        /// <summary>
        /// Kept equal to the id in the class attribute and in the outer case label.
        /// </summary>
        public int InterfaceId
        {
            get
            {
                return 7148366;
            }
        }
        
        /// <summary>
        /// Reports version 0 of the interface.
        /// </summary>
        public ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1998
