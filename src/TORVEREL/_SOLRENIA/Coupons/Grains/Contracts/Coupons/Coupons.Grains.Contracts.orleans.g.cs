#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 693
#pragma warning disable 1591
#pragma warning disable 1998
using global::Orleans;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons
{
    using global::Orleans.Runtime;
    using global::Orleans.CodeGeneration;
    using global::Orleans.Serialization;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Threading.Tasks;
    
    /// <summary>
    /// This is the caller-side proxy for ICouponUseGrain. Each interface method packs its arguments
    /// and sends them under a fixed method id.
    /// </summary>
    [global::System.SerializableAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.GrainReferenceAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain))]
    internal class OrleansCodeGenCouponUseGrainReference : global::Orleans.Runtime.GrainReference, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain
    {
        /// <summary>
        /// The constructors are private, so instances come only from the runtime's reference
        /// factory and never from callers directly.
        /// </summary>
        private OrleansCodeGenCouponUseGrainReference(global::Orleans.Runtime.GrainReference other) : base (other)
        {
        }
        
        /// <summary>
        /// This constructor carries InvokeMethodOptions over from another reference. Options set on
        /// the source, such as one-way calls, are kept.
        /// </summary>
        private OrleansCodeGenCouponUseGrainReference(global::Orleans.Runtime.GrainReference other, Orleans.CodeGeneration.InvokeMethodOptions invokeMethodOptions) : base (other, invokeMethodOptions)
        {
        }
        
        /// <summary>
        /// This constructor is required because the class is marked Serializable. It lets a grain
        /// reference be rebuilt from SerializationInfo.
        /// </summary>
        private OrleansCodeGenCouponUseGrainReference(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
        
        public override int InterfaceId
        {
            get
            {
                // Both the caller and the silo route calls by this interface id, so the
                // ICouponUseGrain reference and the handler that serves it must return the same
                // value. If it changes on one side only, every call fails with
                // NotImplementedException.
                return 7148366;
            }
        }
        
        public override ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
        
        public override string InterfaceName
        {
            get
            {
                // The name is for diagnostics only. Routing uses InterfaceId.
                return "ICouponUseGrain";
            }
        }
        
        /// <summary>
        /// Only an exact id match counts as compatible. No other interface id, including a
        /// renumbered version of this one, is accepted.
        /// </summary>
        public override bool IsCompatible(int interfaceId)
        {
            return interfaceId == 7148366;
        }
        
        /// <summary>
        /// This maps ids back to names for diagnostics. It throws on unknown ids instead of
        /// returning a placeholder, so a stale id shows up as an error.
        /// </summary>
        public override string GetMethodName(int interfaceId, int methodId)
        {
            switch (interfaceId)
            {
                case 7148366:
                    switch (methodId)
                    {
                        // These method ids are matched against the ids passed to InvokeMethodAsync
                        // below. Each id must stay paired with the same method name and argument
                        // list, or a call will run the wrong method or fail its argument casts.
                        case -866711567:
                            return "GetCouponFavouredPriceAsync";
                        case 23115322:
                            return "CouponRecallOrFailureAsync";
                        case 1490938715:
                            return "CouponApplyAsync";
                        case 1914895765:
                            return "IsAvailableAsync";
                        case 1907845829:
                            return "RemoveCacheAsync";
                        default:
                            throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                    }
                default:
                    throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }

        global::System.Threading.Tasks.Task<bool> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain.IsAvailableAsync(global::System.Collections.Generic.List<global::System.Guid> myCouponIds, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo[] useCouponOrderInfo)
        {
            // The order of the argument array is the wire contract. The receiving handler reads it
            // by position, so myCouponIds must stay at index 0 and useCouponOrderInfo at index 1.
            return base.InvokeMethodAsync<global::System.Boolean>(1914895765, new object[]{myCouponIds, useCouponOrderInfo});
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.CouponUseResult> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain.CouponApplyAsync(global::System.Collections.Generic.List<global::System.Guid> myCouponIds, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo[] useCouponOrderInfo)
        {
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.CouponUseResult>(1490938715, new object[]{myCouponIds, useCouponOrderInfo});
        }

        global::System.Threading.Tasks.Task global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain.CouponRecallOrFailureAsync(global::System.Collections.Generic.List<global::System.Guid> myCouponIds, string orderId, string reason, int turnover, bool isCoercionReturn)
        {
            // This method returns a plain Task, so the call is typed as object. The handler
            // returns null for it, and the caller only waits for completion. The five arguments
            // must keep this order: ids, orderId, reason, turnover, isCoercionReturn. Swapping the
            // two strings would still pass the casts but would mix up their meaning.
            return base.InvokeMethodAsync<global::System.Object>(23115322, new object[]{myCouponIds, orderId, reason, turnover, isCoercionReturn});
        }

        global::System.Threading.Tasks.Task<int> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain.GetCouponFavouredPriceAsync(global::System.Collections.Generic.List<global::System.Guid> myCouponIds, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo[] useCouponOrderInfo)
        {
            return base.InvokeMethodAsync<global::System.Int32>(-866711567, new object[]{myCouponIds, useCouponOrderInfo});
        }

        global::System.Threading.Tasks.Task global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.ICouponUseGrain.RemoveCacheAsync()
        {
            // A method with no parameters sends a null argument array rather than an empty one.
            // The handler never reads arguments for this id.
            return base.InvokeMethodAsync<global::System.Object>(1907845829, null);
        }
    }
    
    /// <summary>
    /// This is the silo-side dispatcher for IMemberCouponGrain. It unpacks a request's arguments
    /// and calls the matching method on the activated grain.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.MethodInvokerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain), 1067084537)]
    internal class OrleansCodeGenMemberCouponGrainMethodInvoker : global::Orleans.CodeGeneration.IGrainMethodInvoker
    {
        public async global::System.Threading.Tasks.Task<object> Invoke(Orleans.Runtime.IAddressable grain, Orleans.CodeGeneration.InvokeMethodRequest request)
        {
            var interfaceId = request.InterfaceId;
            var methodId = request.MethodId;
            var arguments = request.Arguments;
            switch (interfaceId)
            {
                case 1067084537:
                {
                    // The grain is cast once per request. A grain that does not implement
                    // IMemberCouponGrain throws here.
                    var casted = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain)grain;
                    switch (methodId)
                    {
                        case -1118480524:
                            // Each argument is cast back from object to the declared parameter
                            // type. A caller whose argument array is out of order or of a
                            // different type fails here with InvalidCastException, before the
                            // grain method runs.
                            return await casted.GetMyListPageAsync((global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto)arguments[0]);
                        case 2015338516:
                            // An enum argument travels boxed, and unboxing requires exactly
                            // ConponUseStatus. A boxed int or another enum type fails here even
                            // when the numeric value matches.
                            return await casted.GetMyListCountAsync((global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus)arguments[0]);
                        case 1430186111:
                            // A Guid is unboxed, not converted. A null in this slot throws
                            // NullReferenceException instead of producing an empty Guid.
                            return await casted.GetMyCouponAsync((global::System.Guid)arguments[0]);
                        case -1778684411:
                            return await casted.GetMyUsableCouponAsync((global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo>)arguments[0]);
                        case 1291709076:
                            return await casted.GetMyNotUsableCouponAsync((global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo>)arguments[0]);
                        case 144866262:
                            return await casted.GetListPageAsync((global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto)arguments[0]);
                        default:
                            // An unknown method id under a known interface throws. The message
                            // shows both ids in hex so a mismatch between caller and silo can be
                            // traced.
                            throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                }
                }
                default:
                    // Only this grain's own interface id is served here. Any other id is rejected
                    // instead of being cast to the wrong interface.
                    throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }
        /// <summary>
        /// This must match the id in the MethodInvokerAttribute above and the id in
        /// OrleansCodeGenMemberCouponGrainReference.
        /// </summary>
        public int InterfaceId
        {
            get
            {
                return 1067084537;
            }
        }
        
        public ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
    }
    
    /// <summary>
    /// This is the caller-side proxy for IMemberCouponGrain. Its method ids must match the
    /// dispatcher above one for one.
    /// </summary>
    [global::System.SerializableAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.GrainReferenceAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain))]
    internal class OrleansCodeGenMemberCouponGrainReference : global::Orleans.Runtime.GrainReference, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain
    {
        private OrleansCodeGenMemberCouponGrainReference(global::Orleans.Runtime.GrainReference other) : base (other)
        {
        }
        
        private OrleansCodeGenMemberCouponGrainReference(global::Orleans.Runtime.GrainReference other, Orleans.CodeGeneration.InvokeMethodOptions invokeMethodOptions) : base (other, invokeMethodOptions)
        {
        }
        
        private OrleansCodeGenMemberCouponGrainReference(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
        
        public override int InterfaceId
        {
            get
            {
                return 1067084537;
            }
        }
        
        public override ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
        
        public override string InterfaceName
        {
            get
            {
                return "IMemberCouponGrain";
            }
        }
        
        public override bool IsCompatible(int interfaceId)
        {
            return interfaceId == 1067084537;
        }
        
        public override string GetMethodName(int interfaceId, int methodId)
        {
            switch (interfaceId)
            {
                case 1067084537:
                    switch (methodId)
                    {
                        case -1118480524:
                            return "GetMyListPageAsync";
                        case 2015338516:
                            return "GetMyListCountAsync";
                        case 1430186111:
                            return "GetMyCouponAsync";
                        case -1778684411:
                            return "GetMyUsableCouponAsync";
                        case 1291709076:
                            return "GetMyNotUsableCouponAsync";
                        case 144866262:
                            return "GetListPageAsync";
                        default:
                            throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                    }
                default:
                    throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.PageList<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain.GetMyListPageAsync(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto input)
        {
            // This is a single-argument call, so the SearchMyCouponDto must sit alone at index 0.
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.PageList<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>>(-1118480524, new object[]{input});
        }

        global::System.Threading.Tasks.Task<int> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain.GetMyListCountAsync(global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus status)
        {
            // The status is boxed into the array. The handler unboxes it as ConponUseStatus, so
            // the declared type must stay the same on both sides.
            return base.InvokeMethodAsync<global::System.Int32>(2015338516, new object[]{status});
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain.GetMyCouponAsync(global::System.Guid memberCouponId)
        {
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>(1430186111, new object[]{memberCouponId});
        }

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain.GetMyUsableCouponAsync(global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo> useCouponOrderInfo)
        {
            return base.InvokeMethodAsync<global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>>(-1778684411, new object[]{useCouponOrderInfo});
        }

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain.GetMyNotUsableCouponAsync(global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo> useCouponOrderInfo)
        {
            return base.InvokeMethodAsync<global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>>(1291709076, new object[]{useCouponOrderInfo});
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.PageList<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.CouponDto>> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponGrain.GetListPageAsync(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto input)
        {
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.PageList<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.CouponDto>>(144866262, new object[]{input});
        }
    }
    
    /// <summary>
    /// This is the silo-side dispatcher for IMemberCouponReceiveStatGrain. Two of its three methods
    /// return no result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.MethodInvokerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain), -1758271407)]
    internal class OrleansCodeGenMemberCouponReceiveStatGrainMethodInvoker : global::Orleans.CodeGeneration.IGrainMethodInvoker
    {
        public async global::System.Threading.Tasks.Task<object> Invoke(Orleans.Runtime.IAddressable grain, Orleans.CodeGeneration.InvokeMethodRequest request)
        {
            var interfaceId = request.InterfaceId;
            var methodId = request.MethodId;
            var arguments = request.Arguments;
            switch (interfaceId)
            {
                case -1758271407:
                {
                    var casted = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain)grain;
                    switch (methodId)
                    {
                        case -795914081:
                            // Methods without a result are awaited, and then null is returned so
                            // that every branch fits Task<object>. The caller's matching reference
                            // types these calls as object.
                            await casted.AddCouponReceiveCountAsync();
                            return null;
                        case 46274506:
                            await casted.AddCouponUseCountAsync();
                            return null;
                        case 705594780:
                            // This is the only method here that returns a value. It is passed back
                            // boxed as object.
                            return await casted.GetCouponStatAsync();
                        default:
                            throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                }
                }
                default:
                    throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }
        public int InterfaceId
        {
            get
            {
                return -1758271407;
            }
        }
        
        public ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
    }
    
    /// <summary>
    /// This is the caller-side proxy for IMemberCouponReceiveStatGrain. None of its methods take
    /// arguments.
    /// </summary>
    [global::System.SerializableAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.GrainReferenceAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain))]
    internal class OrleansCodeGenMemberCouponReceiveStatGrainReference : global::Orleans.Runtime.GrainReference, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain
    {
        private OrleansCodeGenMemberCouponReceiveStatGrainReference(global::Orleans.Runtime.GrainReference other) : base (other)
        {
        }
        
        private OrleansCodeGenMemberCouponReceiveStatGrainReference(global::Orleans.Runtime.GrainReference other, Orleans.CodeGeneration.InvokeMethodOptions invokeMethodOptions) : base (other, invokeMethodOptions)
        {
        }
        
        private OrleansCodeGenMemberCouponReceiveStatGrainReference(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
        
        public override int InterfaceId
        {
            get
            {
                return -1758271407;
            }
        }
        
        public override ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
        
        public override string InterfaceName
        {
            get
            {
                return "IMemberCouponReceiveStatGrain";
            }
        }
        
        public override bool IsCompatible(int interfaceId)
        {
            return interfaceId == -1758271407;
        }
        
        public override string GetMethodName(int interfaceId, int methodId)
        {
            switch (interfaceId)
            {
                case -1758271407:
                    switch (methodId)
                    {
                        case -795914081:
                            return "AddCouponReceiveCountAsync";
                        case 46274506:
                            return "AddCouponUseCountAsync";
                        case 705594780:
                            return "GetCouponStatAsync";
                        default:
                            throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                    }
                default:
                    throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MemberCouponReceiveStatDto> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain.GetCouponStatAsync()
        {
            // With no parameters, the call sends a null argument array.
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MemberCouponReceiveStatDto>(705594780, null);
        }

        global::System.Threading.Tasks.Task global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain.AddCouponReceiveCountAsync()
        {
            return base.InvokeMethodAsync<global::System.Object>(-795914081, null);
        }

        global::System.Threading.Tasks.Task global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponReceiveStatGrain.AddCouponUseCountAsync()
        {
            return base.InvokeMethodAsync<global::System.Object>(46274506, null);
        }
    }
    
    /// <summary>
    /// This is the silo-side dispatcher for IMemberCouponStatelessWorkerGrain. It serves a single
    /// method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.MethodInvokerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponStatelessWorkerGrain), -1042162408)]
    internal class OrleansCodeGenMemberCouponStatelessWorkerGrainMethodInvoker : global::Orleans.CodeGeneration.IGrainMethodInvoker
    {
        public async global::System.Threading.Tasks.Task<object> Invoke(Orleans.Runtime.IAddressable grain, Orleans.CodeGeneration.InvokeMethodRequest request)
        {
            var interfaceId = request.InterfaceId;
            var methodId = request.MethodId;
            var arguments = request.Arguments;
            switch (interfaceId)
            {
                case -1042162408:
                {
                    var casted = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponStatelessWorkerGrain)grain;
                    switch (methodId)
                    {
                        case -1751866051:
                            // The single SearchMyCouponListDto argument is read from index 0.
                            return await casted.GetListAsync((global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto)arguments[0]);
                        default:
                            throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                }
                }
                default:
                    throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }
        public int InterfaceId
        {
            get
            {
                return -1042162408;
            }
        }
        
        public ushort InterfaceVersion
        {
            get
            {
                // This interface is at version 1, while the others here are at 0. The reference
                // below must report the same version, so both sides need to change together.
                return (ushort)1;
            }
        }
    }
    
    /// <summary>
    /// This is the caller-side proxy for IMemberCouponStatelessWorkerGrain. Its id and version must
    /// match the dispatcher above.
    /// </summary>
    [global::System.SerializableAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.GrainReferenceAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponStatelessWorkerGrain))]
    internal class OrleansCodeGenMemberCouponStatelessWorkerGrainReference : global::Orleans.Runtime.GrainReference, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponStatelessWorkerGrain
    {
        private OrleansCodeGenMemberCouponStatelessWorkerGrainReference(global::Orleans.Runtime.GrainReference other) : base (other)
        {
        }
        
        private OrleansCodeGenMemberCouponStatelessWorkerGrainReference(global::Orleans.Runtime.GrainReference other, Orleans.CodeGeneration.InvokeMethodOptions invokeMethodOptions) : base (other, invokeMethodOptions)
        {
        }
        
        private OrleansCodeGenMemberCouponStatelessWorkerGrainReference(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
        
        public override int InterfaceId
        {
            get
            {
                return -1042162408;
            }
        }
        
        public override ushort InterfaceVersion
        {
            get
            {
                // This must equal the handler's InterfaceVersion for
                // IMemberCouponStatelessWorkerGrain. The two values are kept in step by hand.
                return (ushort)1;
            }
        }
        
        public override string InterfaceName
        {
            get
            {
                return "IMemberCouponStatelessWorkerGrain";
            }
        }
        
        public override bool IsCompatible(int interfaceId)
        {
            return interfaceId == -1042162408;
        }
        
        public override string GetMethodName(int interfaceId, int methodId)
        {
            switch (interfaceId)
            {
                case -1042162408:
                    switch (methodId)
                    {
                        case -1751866051:
                            return "GetListAsync";
                        default:
                            throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                    }
                default:
                    throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.PageList<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IMemberCouponStatelessWorkerGrain.GetListAsync(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto searchMyCouponListDto)
        {
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.PageList<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.MyCouponDto>>(-1751866051, new object[]{searchMyCouponListDto});
        }
    }
    
    /// <summary>
    /// This is the silo-side dispatcher for IReceiveCouponGrain. It serves claiming a coupon and
    /// checking whether one has been claimed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.MethodInvokerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IReceiveCouponGrain), 1927031591)]
    internal class OrleansCodeGenReceiveCouponGrainMethodInvoker : global::Orleans.CodeGeneration.IGrainMethodInvoker
    {
        public async global::System.Threading.Tasks.Task<object> Invoke(Orleans.Runtime.IAddressable grain, Orleans.CodeGeneration.InvokeMethodRequest request)
        {
            var interfaceId = request.InterfaceId;
            var methodId = request.MethodId;
            var arguments = request.Arguments;
            switch (interfaceId)
            {
                case 1927031591:
                {
                    var casted = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IReceiveCouponGrain)grain;
                    switch (methodId)
                    {
                        case -1532363889:
                            // The three strings are read by position as memberId, nickname and
                            // telephone. They share one type, so a reordering on the sending side
                            // would not fail the casts and would silently store swapped values.
                            return await casted.ReceiveCoupon((global::System.String)arguments[0], (global::System.String)arguments[1], (global::System.String)arguments[2]);
                        case 1471249933:
                            // IsCouponReceived takes only memberId, at index 0. It returns the
                            // same result type as ReceiveCoupon.
                            return await casted.IsCouponReceived((global::System.String)arguments[0]);
                        default:
                            throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                }
                }
                default:
                    throw new NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }
        public int InterfaceId
        {
            get
            {
                return 1927031591;
            }
        }
        
        public ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
    }
    
    /// <summary>
    /// This is the caller-side proxy for IReceiveCouponGrain.
    /// </summary>
    [global::System.SerializableAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Orleans.CodeGeneration.GrainReferenceAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IReceiveCouponGrain))]
    internal class OrleansCodeGenReceiveCouponGrainReference : global::Orleans.Runtime.GrainReference, global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IReceiveCouponGrain
    {
        private OrleansCodeGenReceiveCouponGrainReference(global::Orleans.Runtime.GrainReference other) : base (other)
        {
        }
        
        private OrleansCodeGenReceiveCouponGrainReference(global::Orleans.Runtime.GrainReference other, Orleans.CodeGeneration.InvokeMethodOptions invokeMethodOptions) : base (other, invokeMethodOptions)
        {
        }
        
        private OrleansCodeGenReceiveCouponGrainReference(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
        
        public override int InterfaceId
        {
            get
            {
                return 1927031591;
            }
        }
        
        public override ushort InterfaceVersion
        {
            get
            {
                return (ushort)0;
            }
        }
        
        public override string InterfaceName
        {
            get
            {
                return "IReceiveCouponGrain";
            }
        }
        
        public override bool IsCompatible(int interfaceId)
        {
            return interfaceId == 1927031591;
        }
        
        public override string GetMethodName(int interfaceId, int methodId)
        {
            switch (interfaceId)
            {
                case 1927031591:
                    switch (methodId)
                    {
                        case -1532363889:
                            return "ReceiveCoupon";
                        case 1471249933:
                            return "IsCouponReceived";
                        default:
                            throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}, MethodId: 0x{1:X}", interfaceId, methodId));
                    }
                default:
                    throw new global::System.NotImplementedException(string.Format("InterfaceId: 0x{0:X}", interfaceId));
            }
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.RecevieCouponResult> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IReceiveCouponGrain.ReceiveCoupon(global::System.String memberId, global::System.String nickname, global::System.String telephone)
        {
            // The argument order here must match the handler's reads: memberId at 0, nickname at
            // 1, telephone at 2.
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.RecevieCouponResult>(-1532363889, new object[]{memberId, nickname, telephone});
        }

        global::System.Threading.Tasks.Task<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.RecevieCouponResult> global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.IReceiveCouponGrain.IsCouponReceived(global::System.String memberId)
        {
            // The memberId is sent alone at index 0.
            return base.InvokeMethodAsync<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.RecevieCouponResult>(1471249933, new object[]{memberId});
        }
    }
}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 649
#pragma warning restore 693
#pragma warning restore 1591
#pragma warning restore 1998
