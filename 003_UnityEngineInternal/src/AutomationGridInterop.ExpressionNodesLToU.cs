/*
 * Lets code that holds objects only as long handles read properties and call methods on
 * System.Linq.Expressions nodes and on System.Net.Cookie. Every method follows one path: it
 * resolves the instance handle with WinRTBridge.GCHandledObjects.GCHandleToObject, casts the
 * result to one concrete type, reads one property or calls one method, and returns the result as a
 * new handle from ObjectToGCHandle. Methods that need parameters take them as more handles from
 * consecutive args slots, and resolve and cast each one the same way. The class has no fields, so
 * any link between a handle and its object lives in GCHandledObjects, and each call stands alone
 * with no required order.
 */
namespace UnityEngine.Internal {

    public static partial class AutomationGridInterop {
        /// <summary>
        /// The cast pattern here holds for every method below. A handle that resolves to an object
        /// of another type throws InvalidCastException before any member is touched. A handle that
        /// resolves to null passes the cast but throws NullReferenceException on the member access.
        /// Name is null for a lambda created without a name, so the returned handle then wraps
        /// null.
        /// </summary>
        public static unsafe long GetLambdaName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LambdaExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
        }
        /// <summary>
        /// For any LambdaExpression, NodeType is ExpressionType.Lambda, so this result does not
        /// tell one lambda from another.
        /// </summary>
        public static unsafe long GetLambdaNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LambdaExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Parameters is a read-only collection in declaration order. The handle wraps that
        /// collection object, not a copy of its items.
        /// </summary>
        public static unsafe long GetLambdaParameters(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LambdaExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Parameters);
        }
        /// <summary>
        /// ReturnType is the delegate's return type, while GetLambdaType below gives the delegate
        /// type itself. For example, with Expression&lt;Func&lt;int, string&gt;&gt;, ReturnType is
        /// string and Type is Func&lt;int, string&gt;.
        /// </summary>
        public static unsafe long GetLambdaReturnType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LambdaExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReturnType);
        }
        /// <summary>
        /// TailCall is the flag given when the lambda was built, which tells compilation whether to
        /// emit tail calls.
        /// </summary>
        public static unsafe long GetLambdaTailCall(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LambdaExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TailCall);
        }
        public static unsafe long GetLambdaType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LambdaExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// CanReduce is true for ListInitExpression, so ReduceListInit below returns a rewritten
        /// tree rather than the node itself.
        /// </summary>
        public static unsafe long GetListInitCanReduce(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanReduce);
        }
        /// <summary>
        /// Each ElementInit pairs an Add method with its arguments, in the order the initializers
        /// were written.
        /// </summary>
        public static unsafe long GetListInitInitializers(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Initializers);
        }
        /// <summary>
        /// This is the constructor call whose result receives the initializers read above.
        /// </summary>
        public static unsafe long GetListInitNewExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NewExpression);
        }
        public static unsafe long GetListInitNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Type equals the constructed type of NewExpression, because a list initializer produces
        /// the object it creates.
        /// </summary>
        public static unsafe long GetListInitType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// Reduce rewrites the list initializer into simpler nodes that create the object and then
        /// call Add once per initializer. The result is a different node from the instance, so a
        /// caller that wants the original must keep its own handle.
        /// </summary>
        public static unsafe long ReduceListInit(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reduce());
        }
        /// <summary>
        /// args[0] must resolve to a NewExpression and args[1] to an
        /// IEnumerable&lt;ElementInit&gt;, in that order. Update returns this same node when both
        /// match its current children, and otherwise a new ListInitExpression. Swapping the two
        /// slots fails at the cast.
        /// </summary>
        public static unsafe long UpdateListInit(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ListInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.NewExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ElementInit>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }
        /// <summary>
        /// Body is the expression repeated on each pass of the loop.
        /// </summary>
        public static unsafe long GetLoopBody(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LoopExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Body);
        }
        /// <summary>
        /// BreakLabel and ContinueLabel are null for a loop built without those labels, and then
        /// the returned handle wraps null.
        /// </summary>
        public static unsafe long GetLoopBreakLabel(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LoopExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BreakLabel);
        }
        public static unsafe long GetLoopContinueLabel(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LoopExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueLabel);
        }
        public static unsafe long GetLoopNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LoopExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Type follows the break label's type when one exists, and is void when there is none.
        /// </summary>
        public static unsafe long GetLoopType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LoopExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// The slot order follows LoopExpression.Update and differs from the getters above: args[0]
        /// is the break label, args[1] the continue label, and args[2] the body. Passing the body
        /// first fails the LabelTarget cast. If all three match the current children, the same node
        /// comes back.
        /// </summary>
        public static unsafe long UpdateLoop(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.LoopExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.LabelTarget)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Linq.Expressions.LabelTarget)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2])));
        }
        /// <summary>
        /// Expression is the value assigned to the bound member.
        /// </summary>
        public static unsafe long GetMemberAssignmentExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberAssignment)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expression);
        }
        /// <summary>
        /// args[0] is the new value expression. Update returns a new MemberAssignment only when it
        /// differs from the current one.
        /// </summary>
        public static unsafe long UpdateMemberAssignment(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberAssignment)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// The cast is to the base MemberBinding, so a MemberAssignment, MemberMemberBinding or
        /// MemberListBinding handle is accepted here. BindingType reports which of the three it is
        /// (Assignment, MemberBinding or ListBinding), so a caller can pick the matching typed
        /// methods below.
        /// </summary>
        public static unsafe long GetMemberBindingType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BindingType);
        }
        /// <summary>
        /// The text comes from the binding's own ToString, which includes the member name and the
        /// bound content. It is meant for display, not for parsing back.
        /// </summary>
        public static unsafe long MemberBindingToText(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
        }
        /// <summary>
        /// Despite the method name, this reads the Expression property, which is the object whose
        /// field or property is accessed. It is null for a static member, and then the handle wraps
        /// null.
        /// </summary>
        public static unsafe long GetMemberExpressionInstance(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expression);
        }
        public static unsafe long GetMemberExpressionNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// args[0] replaces the object expression and may resolve to null for a static member. The
        /// same node is returned if it matches the current one.
        /// </summary>
        public static unsafe long UpdateMemberExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Bindings holds MemberBinding items in source order. Each item can be inspected with
        /// GetMemberBindingType and the typed getters here.
        /// </summary>
        public static unsafe long GetMemberInitBindings(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bindings);
        }
        /// <summary>
        /// CanReduce is true for MemberInitExpression, so ReduceMemberInit gives a rewritten tree.
        /// </summary>
        public static unsafe long GetMemberInitCanReduce(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanReduce);
        }
        public static unsafe long GetMemberInitNewExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NewExpression);
        }
        public static unsafe long GetMemberInitNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        public static unsafe long GetMemberInitType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// Reduce expands the initializer into object creation followed by one step per binding,
        /// and returns a new node.
        /// </summary>
        public static unsafe long ReduceMemberInit(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reduce());
        }
        /// <summary>
        /// args[0] must resolve to a NewExpression and args[1] to an
        /// IEnumerable&lt;MemberBinding&gt;. Both are passed to Update in that order, and unchanged
        /// children give back the same node.
        /// </summary>
        public static unsafe long UpdateMemberInit(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberInitExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.NewExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.MemberBinding>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }
        /// <summary>
        /// Initializers are ElementInit items applied to the collection held in the bound member.
        /// </summary>
        public static unsafe long GetMemberListBindingInitializers(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberListBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Initializers);
        }
        /// <summary>
        /// args[0] must resolve to an IEnumerable&lt;ElementInit&gt;. A handle to a single
        /// ElementInit fails the cast.
        /// </summary>
        public static unsafe long UpdateMemberListBinding(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberListBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ElementInit>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Bindings are the nested bindings applied to the members of the bound member's value.
        /// </summary>
        public static unsafe long GetMemberMemberBindingBindings(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberMemberBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bindings);
        }
        /// <summary>
        /// args[0] must resolve to an IEnumerable&lt;MemberBinding&gt;, which replaces the nested
        /// bindings.
        /// </summary>
        public static unsafe long UpdateMemberMemberBinding(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MemberMemberBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.MemberBinding>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Arguments holds only the method's parameters, not the target object, which is read
        /// separately through GetMethodCallObject.
        /// </summary>
        public static unsafe long GetMethodCallArguments(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MethodCallExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Arguments);
        }
        public static unsafe long GetMethodCallNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MethodCallExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Object is null for a static method call.
        /// </summary>
        public static unsafe long GetMethodCallObject(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MethodCallExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Object);
        }
        public static unsafe long GetMethodCallType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MethodCallExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// args[0] is the target object expression and may resolve to null for a static call.
        /// args[1] must resolve to an IEnumerable&lt;Expression&gt; of arguments. Both go to Update
        /// in that order, and unchanged children return the same node.
        /// </summary>
        public static unsafe long UpdateMethodCall(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.MethodCallExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }
        /// <summary>
        /// Expressions holds the array elements for an initialized array, or the bound sizes for an
        /// array created by bounds. Which one depends on how the node was built.
        /// </summary>
        public static unsafe long GetNewArrayExpressions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewArrayExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expressions);
        }
        /// <summary>
        /// Type is the array type, for example int[] for a new int array.
        /// </summary>
        public static unsafe long GetNewArrayType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewArrayExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// args[0] must resolve to an IEnumerable&lt;Expression&gt;. Update keeps the node's kind,
        /// so the same collection is read as elements or bounds just as before.
        /// </summary>
        public static unsafe long UpdateNewArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewArrayExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Arguments are the constructor arguments in parameter order.
        /// </summary>
        public static unsafe long GetNewExpressionArguments(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Arguments);
        }
        public static unsafe long GetNewExpressionNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        public static unsafe long GetNewExpressionType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// args[0] must resolve to an IEnumerable&lt;Expression&gt; holding the new constructor
        /// arguments. The constructor itself is kept.
        /// </summary>
        public static unsafe long UpdateNewExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.NewExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// IsByRef is true for a parameter passed by reference.
        /// </summary>
        public static unsafe long GetParameterIsByRef(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ParameterExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsByRef);
        }
        /// <summary>
        /// Name may be null, because parameters can be created without a name.
        /// </summary>
        public static unsafe long GetParameterName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ParameterExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
        }
        public static unsafe long GetParameterNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ParameterExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// For a by-reference parameter, Type is the element type and the by-ref state comes from
        /// GetParameterIsByRef.
        /// </summary>
        public static unsafe long GetParameterType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.ParameterExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        public static unsafe long GetRuntimeVariablesNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.RuntimeVariablesExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Type is the fixed type that gives access to the variables at run time, not the type of
        /// any one variable.
        /// </summary>
        public static unsafe long GetRuntimeVariablesType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.RuntimeVariablesExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// The method name differs from the property: this reads Variables, the ParameterExpression
        /// list exposed at run time.
        /// </summary>
        public static unsafe long GetRuntimeVariables(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.RuntimeVariablesExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Variables);
        }
        /// <summary>
        /// args[0] must resolve to an IEnumerable&lt;ParameterExpression&gt; that replaces the
        /// variable list.
        /// </summary>
        public static unsafe long UpdateRuntimeVariables(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.RuntimeVariablesExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ParameterExpression>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Body is the expression run when one of the test values matches the switch value.
        /// </summary>
        public static unsafe long GetSwitchCaseBody(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchCase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Body);
        }
        /// <summary>
        /// TestValues lists every value that selects this case, so one case can match several
        /// inputs.
        /// </summary>
        public static unsafe long GetSwitchCaseTestValues(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchCase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TestValues);
        }
        /// <summary>
        /// The text comes from SwitchCase.ToString and is meant for display only.
        /// </summary>
        public static unsafe long SwitchCaseToText(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchCase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
        }
        /// <summary>
        /// The slot order matches SwitchCase.Update: args[0] is the test values as an
        /// IEnumerable&lt;Expression&gt;, and args[1] is the body.
        /// </summary>
        public static unsafe long UpdateSwitchCase(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchCase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }
        /// <summary>
        /// Cases holds SwitchCase items, each readable with the SwitchCase methods above.
        /// </summary>
        public static unsafe long GetSwitchCases(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Cases);
        }
        /// <summary>
        /// DefaultBody is null when the switch has no default, and then the handle wraps null.
        /// </summary>
        public static unsafe long GetSwitchDefaultBody(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DefaultBody);
        }
        public static unsafe long GetSwitchNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// SwitchValue is the expression tested against each case's values.
        /// </summary>
        public static unsafe long GetSwitchValue(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SwitchValue);
        }
        public static unsafe long GetSwitchType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// args[0] is the switch value, args[1] an IEnumerable&lt;SwitchCase&gt;, and args[2] the
        /// default body, which may resolve to null. This follows SwitchExpression.Update. Matching
        /// children return the same node.
        /// </summary>
        public static unsafe long UpdateSwitch(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SwitchExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.SwitchCase>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2])));
        }
        /// <summary>
        /// DocumentType, Language and LanguageVendor are Guid values describing the source document
        /// for debug information.
        /// </summary>
        public static unsafe long GetSymbolDocumentType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SymbolDocumentInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DocumentType);
        }
        /// <summary>
        /// FileName is the path given when the document info was created.
        /// </summary>
        public static unsafe long GetSymbolDocumentFileName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SymbolDocumentInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileName);
        }
        public static unsafe long GetSymbolDocumentLanguage(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SymbolDocumentInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Language);
        }
        public static unsafe long GetSymbolDocumentLanguageVendor(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.SymbolDocumentInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LanguageVendor);
        }
        /// <summary>
        /// Body is the protected expression.
        /// </summary>
        public static unsafe long GetTryBody(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Body);
        }
        /// <summary>
        /// Fault and Finally are each null when the try has no such block. Either can be set
        /// without the other.
        /// </summary>
        public static unsafe long GetTryFault(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Fault);
        }
        public static unsafe long GetTryFinally(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Finally);
        }
        /// <summary>
        /// Handlers are CatchBlock items in the order they are tested.
        /// </summary>
        public static unsafe long GetTryHandlers(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Handlers);
        }
        public static unsafe long GetTryNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        public static unsafe long GetTryType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// The slot order follows TryExpression.Update, not the getter order above: args[0] is the
        /// body, args[1] an IEnumerable&lt;CatchBlock&gt;, args[2] the finally block, and args[3]
        /// the fault block. Swapping slots 2 and 3 passes both casts but exchanges the two blocks.
        /// </summary>
        public static unsafe long UpdateTry(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.CatchBlock>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]), (global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[3])));
        }
        /// <summary>
        /// Expression is the value whose run-time type is tested.
        /// </summary>
        public static unsafe long GetTypeBinaryExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TypeBinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expression);
        }
        public static unsafe long GetTypeBinaryNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TypeBinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Type is bool, because a type test yields true or false. The type being tested against is
        /// TypeOperand.
        /// </summary>
        public static unsafe long GetTypeBinaryType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TypeBinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        public static unsafe long GetTypeBinaryTypeOperand(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TypeBinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TypeOperand);
        }
        /// <summary>
        /// args[0] replaces only the tested expression. TypeOperand and the node kind stay the
        /// same.
        /// </summary>
        public static unsafe long UpdateTypeBinary(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.TypeBinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// CanReduce is true only for the increment and decrement assignment kinds. For other unary
        /// kinds, ReduceUnary returns the node itself.
        /// </summary>
        public static unsafe long GetUnaryCanReduce(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanReduce);
        }
        /// <summary>
        /// IsLifted and IsLiftedToNull describe how a nullable operand is handled. For example,
        /// negating an int? operand is lifted, and the result is null when the operand is null.
        /// </summary>
        public static unsafe long GetUnaryIsLifted(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLifted);
        }
        public static unsafe long GetUnaryIsLiftedToNull(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLiftedToNull);
        }
        public static unsafe long GetUnaryNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }
        /// <summary>
        /// Operand is null for a throw node with no operand, which rethrows the current exception.
        /// </summary>
        public static unsafe long GetUnaryOperand(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Operand);
        }
        public static unsafe long GetUnaryType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type);
        }
        /// <summary>
        /// For the increment and decrement assignment kinds, Reduce gives an equivalent tree that
        /// reads, changes and assigns the value. For other kinds it returns the same node.
        /// </summary>
        public static unsafe long ReduceUnary(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reduce());
        }
        /// <summary>
        /// args[0] is the new operand. The operator and method of the node are kept.
        /// </summary>
        public static unsafe long UpdateUnary(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Linq.Expressions.UnaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update((global::System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// args[0] is resolved but not cast, because Cookie.Equals takes object. A comparand that
        /// is not a Cookie therefore gives false instead of throwing.
        /// </summary>
        public static unsafe long CookieEquals(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long GetCookieComment(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Comment);
        }
        /// <summary>
        /// CommentUri is a Uri and may be null when none was set.
        /// </summary>
        public static unsafe long GetCookieCommentUri(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CommentUri);
        }
        /// <summary>
        /// Discard marks a cookie that should be dropped at the end of the session.
        /// </summary>
        public static unsafe long GetCookieDiscard(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Discard);
        }
        public static unsafe long GetCookieDomain(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Domain);
        }
        /// <summary>
        /// Expired is computed from Expires and the current time, so two calls on the same cookie
        /// can return different results.
        /// </summary>
        public static unsafe long GetCookieExpired(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expired);
        }
        /// <summary>
        /// Expires is DateTime.MinValue when no expiry was set, which means a session cookie.
        /// </summary>
        public static unsafe long GetCookieExpires(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Expires);
        }
        public static unsafe long GetCookieHttpOnly(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HttpOnly);
        }
        public static unsafe long GetCookieName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
        }
        /// <summary>
        /// Path and Domain, together with Name, set the scope that Cookie.Equals compares.
        /// </summary>
        public static unsafe long GetCookiePath(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::System.Net.Cookie)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path);
        }
    }
}
