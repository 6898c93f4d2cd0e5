/*
 * Exposes System.Linq.Expressions factory methods and three Expression properties to a caller that
 * passes objects as long GC handles instead of references. Most methods follow one shape: read
 * argument handles from the args block at fixed 8-byte offsets, turn each back into an object with
 * GCHandledObjects.GCHandleToObject (or GCHandleToPinnedArrayObject for arrays), cast it to the
 * type the factory expects, call the factory, and return the new node as a handle from
 * GCHandledObjects.ObjectToGCHandle. Returned handles can be passed back in as arguments, so trees
 * are built bottom-up, leaves first. Only the three property getters read the instance parameter.
 */
namespace UnityEngine.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using WinRTBridge;

    public static partial class AutomationGridInterop 
    {
        /// <summary>
        /// Slot 0 at offset 0 holds the LabelTarget handle and slot 1 at offset sizeof(long), that
        /// is 8, holds the Type handle. The caller must keep that order, because swapped handles
        /// make the casts throw InvalidCastException.
        /// </summary>
        public unsafe static long CreateContinue2(long instance, long* args)
        {
            var outResult = Expression.Continue((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Converts the operand expression in slot 0 to the Type in slot 1. Unlike
        /// CreateConvertChecked, the node this returns does not check numeric conversions for
        /// overflow when it runs.
        /// </summary>
        public unsafe static long CreateConvert(long instance, long* args)
        {
            var outResult = Expression.Convert((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Uses the same slot layout as CreateConvert. The node it returns throws OverflowException
        /// at run time when a numeric conversion overflows, for example converting an int
        /// expression holding 300 to byte.
        /// </summary>
        public unsafe static long CreateConvertChecked(long instance, long* args)
        {
            var outResult = Expression.ConvertChecked((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateDebugInfo(long instance, long* args)
        {
            var outResult = Expression.DebugInfo((SymbolDocumentInfo)GCHandledObjects.GCHandleToObject(*args), *(int*)((IntPtr)args + sizeof(long)), *(int*)((IntPtr)args + 16), *(int*)((IntPtr)args + 24), *(int*)((IntPtr)args + 32));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Takes one operand in slot 0. The node yields the operand minus one and does not assign
        /// the result back to the operand.
        /// </summary>
        public unsafe static long CreateDecrement(long instance, long* args)
        {
            var outResult = Expression.Decrement((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Reads only slot 0. The node evaluates to the default value of that Type, for example 0
        /// for int or null for a reference type.
        /// </summary>
        public unsafe static long CreateDefaultOfType(long instance, long* args)
        {
            var outResult = Expression.Default((Type)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The binary factories here use the same layout: left operand in slot 0, right operand in
        /// slot 1. When the node is built, the library checks that a division operator exists for
        /// the two operand types.
        /// </summary>
        public unsafe static long CreateDivide(long instance, long* args)
        {
            var outResult = Expression.Divide((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The left operand in slot 0 must be writable, such as a parameter, field or indexer node,
        /// because the node stores the quotient back into it.
        /// </summary>
        public unsafe static long CreateDivideAssign(long instance, long* args)
        {
            var outResult = Expression.DivideAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Reads nothing from args. It returns a handle to a void-typed node that does nothing.
        /// </summary>
        public unsafe static long CreateEmpty(long instance, long* args)
        {
            var outResult = Expression.Empty();
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 and slot 1 are the two operands being compared. For built-in numeric operands,
        /// the returned node's Type is bool.
        /// </summary>
        public unsafe static long CreateEqual(long instance, long* args)
        {
            var outResult = Expression.Equal((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// On integer operands this is bitwise XOR, so 6 and 3 give 5 (110 ^ 011 = 101). On bool
        /// operands it is logical XOR.
        /// </summary>
        public unsafe static long CreateExclusiveOr(long instance, long* args)
        {
            var outResult = Expression.ExclusiveOr((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The result is written back into the left operand in slot 0, so that operand must be
        /// assignable.
        /// </summary>
        public unsafe static long CreateExclusiveOrAssign(long instance, long* args)
        {
            var outResult = Expression.ExclusiveOrAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 is the object expression and slot 1 the FieldInfo. For a static field the library
        /// expects the object expression to be null. For an instance field it must be non-null and
        /// of a type that has the field.
        /// </summary>
        public unsafe static long CreateField(long instance, long* args)
        {
            var outResult = Expression.Field((Expression)GCHandledObjects.GCHandleToObject(*args), (FieldInfo)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Unlike the factories, the getters take the target node from the instance handle and
        /// ignore args. The bool result goes to ObjectToGCHandle like any other result.
        /// </summary>
        public unsafe static long GetCanReduce(long instance, long* args)
        {
            var outResult = ((Expression)GCHandledObjects.GCHandleToObject(instance)).CanReduce;
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// NodeType is an ExpressionType value, for example ExpressionType.Add for a node built by
        /// CreateBinary with 0 in its first slot. This lets a caller check what kind of node any
        /// handle refers to.
        /// </summary>
        public unsafe static long GetNodeType(long instance, long* args)
        {
            var outResult = ((Expression)GCHandledObjects.GCHandleToObject(instance)).NodeType;
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Type is the .NET type the node evaluates to; for the node from CreateEmpty it is
        /// typeof(void).
        /// </summary>
        public unsafe static long GetExpressionType(long instance, long* args)
        {
            var outResult = ((Expression)GCHandledObjects.GCHandleToObject(instance)).Type;
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Like every array-taking method here, it reads the Type array through
        /// GCHandleToPinnedArrayObject rather than GCHandleToObject. GetActionType builds an Action
        /// type over the listed types, so int and string give Action&lt;int, string&gt;.
        /// </summary>
        public unsafe static long GetActionTypeOf(long instance, long* args)
        {
            var outResult = Expression.GetActionType((Type[])GCHandledObjects.GCHandleToPinnedArrayObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The last type in the array is taken as the return type. The library uses a Func or
        /// Action type where one fits and otherwise creates a custom delegate type.
        /// </summary>
        public unsafe static long GetDelegateTypeOf(long instance, long* args)
        {
            var outResult = Expression.GetDelegateType((Type[])GCHandledObjects.GCHandleToPinnedArrayObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The last element is the result type, so int and string give Func&lt;int, string&gt;.
        /// </summary>
        public unsafe static long GetFuncTypeOf(long instance, long* args)
        {
            var outResult = Expression.GetFuncType((Type[])GCHandledObjects.GCHandleToPinnedArrayObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The four Goto wrappers differ only in which optional pieces they pass: none, a value, a
        /// type, or both. Each optional piece is read from the next 8-byte slot after the
        /// LabelTarget in slot 0.
        /// </summary>
        public unsafe static long CreateGoto(long instance, long* args)
        {
            var outResult = Expression.Goto((LabelTarget)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The value expression in slot 1 is carried to the label target, so its type must fit the
        /// target's Type.
        /// </summary>
        public unsafe static long CreateGotoWithValue(long instance, long* args)
        {
            var outResult = Expression.Goto((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 1 here is a Type, not an Expression. It sets the Type of the goto node itself, so
        /// the jump can stand where a value of that type is expected.
        /// </summary>
        public unsafe static long CreateGotoWithType(long instance, long* args)
        {
            var outResult = Expression.Goto((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Reads three slots: the target at offset 0, the value at 8 and the node Type at 16.
        /// </summary>
        public unsafe static long CreateGotoWithValueAndType(long instance, long* args)
        {
            var outResult = Expression.Goto((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Offset 8 is written here as a literal, but it equals the sizeof(long) used elsewhere, so
        /// the layout matches the other binary factories.
        /// </summary>
        public unsafe static long CreateGreaterThan(long instance, long* args)
        {
            var outResult = Expression.GreaterThan((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateGreaterThanOrEqual(long instance, long* args)
        {
            var outResult = Expression.GreaterThanOrEqual((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 is the test, which must be of type bool, and slot 1 is the body. The resulting
        /// node is void-typed.
        /// </summary>
        public unsafe static long CreateIfThen(long instance, long* args)
        {
            var outResult = Expression.IfThen((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Reads the test, the then-branch and the else-branch from offsets 0, 8 and 16. The node
        /// is void-typed, so any branch values are discarded.
        /// </summary>
        public unsafe static long CreateIfThenElse(long instance, long* args)
        {
            var outResult = Expression.IfThenElse((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Like CreateDecrement, the node yields the operand plus one and leaves the operand itself
        /// unchanged.
        /// </summary>
        public unsafe static long CreateIncrement(long instance, long* args)
        {
            var outResult = Expression.Increment((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 is the expression to call. Here the arguments arrive as one
        /// IEnumerable&lt;Expression&gt; handle in slot 1, while CreateInvokeWithArray takes them
        /// as an array through the pinned-array path.
        /// </summary>
        public unsafe static long CreateInvoke(long instance, long* args)
        {
            var outResult = Expression.Invoke((Expression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateInvokeWithArray(long instance, long* args)
        {
            var outResult = Expression.Invoke((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The node yields true when the operand in slot 0 evaluates to false.
        /// </summary>
        public unsafe static long CreateIsFalse(long instance, long* args)
        {
            var outResult = Expression.IsFalse((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateIsTrue(long instance, long* args)
        {
            var outResult = Expression.IsTrue((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Reads nothing from args. Called with no arguments, Expression.Label returns a void-typed
        /// LabelTarget, not a LabelExpression.
        /// </summary>
        public unsafe static long CreateEmptyLabel(long instance, long* args)
        {
            var outResult = Expression.Label();
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// This overload wraps the existing LabelTarget in slot 0 into a LabelExpression, which
        /// marks where jumps to that target land.
        /// </summary>
        public unsafe static long CreateLabelForTarget(long instance, long* args)
        {
            var outResult = Expression.Label((LabelTarget)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Makes a LabelTarget whose Type comes from slot 0. Gotos that carry a value to this
        /// target must supply a value of that type.
        /// </summary>
        public unsafe static long CreateLabelOfType(long instance, long* args)
        {
            var outResult = Expression.Label((Type)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 1 is the default value the label yields when control reaches it by falling through
        /// rather than by a jump.
        /// </summary>
        public unsafe static long CreateLabelWithDefault(long instance, long* args)
        {
            var outResult = Expression.Label((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The body is in slot 0 and the parameters in slot 1. The delegate type is inferred from
        /// the body type and the parameter types.
        /// </summary>
        public unsafe static long CreateLambdaFromBodyAndParams(long instance, long* args)
        {
            var outResult = Expression.Lambda((Expression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<ParameterExpression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLambdaFromBodyAndParamArray(long instance, long* args)
        {
            var outResult = Expression.Lambda((Expression)GCHandledObjects.GCHandleToObject(*args), (ParameterExpression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The tail-call flag is one sbyte read from the first byte of slot 1, at offset 8. Any
        /// nonzero byte counts as true, for example 1, or 255, which is read as -1. The other seven
        /// bytes of that slot are ignored, and the parameters come from slot 2 at offset 16.
        /// </summary>
        public unsafe static long CreateLambdaWithTailCall(long instance, long* args)
        {
            var outResult = Expression.Lambda((Expression)GCHandledObjects.GCHandleToObject(*args), *(sbyte*)((IntPtr)args + sizeof(long)) != 0, (IEnumerable<ParameterExpression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLambdaWithTailCallAndArray(long instance, long* args)
        {
            var outResult = Expression.Lambda((Expression)GCHandledObjects.GCHandleToObject(*args), *(sbyte*)((IntPtr)args + sizeof(long)) != 0, (ParameterExpression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Here the delegate Type takes slot 0, which moves the body to slot 1 and the parameters
        /// to slot 2. This layout is shifted by one slot compared with
        /// CreateLambdaFromBodyAndParams.
        /// </summary>
        public unsafe static long CreateLambdaWithTypeAndParams(long instance, long* args)
        {
            var outResult = Expression.Lambda((Type)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (IEnumerable<ParameterExpression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLambdaWithTypeAndParamArray(long instance, long* args)
        {
            var outResult = Expression.Lambda((Type)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (ParameterExpression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// With both an explicit Type and the tail-call flag, four slots are used: Type at 0, body
        /// at 8, the flag byte at 16 and the parameters at 24.
        /// </summary>
        public unsafe static long CreateLambdaWithTypeAndTailCall(long instance, long* args)
        {
            var outResult = Expression.Lambda((Type)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), *(sbyte*)((IntPtr)args + 16) != 0, (IEnumerable<ParameterExpression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 24)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLambdaWithTypeTailCallAndArray(long instance, long* args)
        {
            var outResult = Expression.Lambda((Type)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), *(sbyte*)((IntPtr)args + 16) != 0, (ParameterExpression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + 24)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The right operand in slot 1 is the shift count; for int operands, shifting 1 left by 3
        /// gives 8.
        /// </summary>
        public unsafe static long CreateLeftShift(long instance, long* args)
        {
            var outResult = Expression.LeftShift((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLeftShiftAssign(long instance, long* args)
        {
            var outResult = Expression.LeftShiftAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLessThan(long instance, long* args)
        {
            var outResult = Expression.LessThan((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLessThanOrEqual(long instance, long* args)
        {
            var outResult = Expression.LessThanOrEqual((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 must be a NewExpression, a constructor-call node such as the one from
        /// CreateNewOfType. Slot 1 holds the ElementInit list, and each element is added to the new
        /// collection in order.
        /// </summary>
        public unsafe static long CreateListInitWithElements(long instance, long* args)
        {
            var outResult = Expression.ListInit((NewExpression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<ElementInit>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// This variant takes plain Expression elements. The library finds an Add method on the new
        /// object's type and calls it once per element.
        /// </summary>
        public unsafe static long CreateListInitWithExpressions(long instance, long* args)
        {
            var outResult = Expression.ListInit((NewExpression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateListInitWithElementArray(long instance, long* args)
        {
            var outResult = Expression.ListInit((NewExpression)GCHandledObjects.GCHandleToObject(*args), (ElementInit[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateListInitWithExpressionArray(long instance, long* args)
        {
            var outResult = Expression.ListInit((NewExpression)GCHandledObjects.GCHandleToObject(*args), (Expression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Makes a loop with no break label, so the body can leave it only through a jump or an
        /// exception.
        /// </summary>
        public unsafe static long CreateLoop(long instance, long* args)
        {
            var outResult = Expression.Loop((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateLoopWithBreak(long instance, long* args)
        {
            var outResult = Expression.Loop((Expression)GCHandledObjects.GCHandleToObject(*args), (LabelTarget)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 1 is the break label and slot 2 the continue label. The loop node's Type follows
        /// the break label's Type.
        /// </summary>
        public unsafe static long CreateLoopWithBreakAndContinue(long instance, long* args)
        {
            var outResult = Expression.Loop((Expression)GCHandledObjects.GCHandleToObject(*args), (LabelTarget)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (LabelTarget)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 holds a 4-byte ExpressionType value, not a handle, read from the first half of
        /// the slot. For example, 0 selects ExpressionType.Add, so passing 0 with two int operands
        /// builds an addition node. The operands follow in slots 1 and 2.
        /// </summary>
        public unsafe static long CreateBinary(long instance, long* args)
        {
            var outResult = Expression.MakeBinary((ExpressionType)(*(Int32*)args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Uses four slots: the caught exception Type, the variable that receives the exception,
        /// the handler body, and a filter expression at offset 24.
        /// </summary>
        public unsafe static long CreateCatchBlock(long instance, long* args)
        {
            var outResult = Expression.MakeCatchBlock((Type)GCHandledObjects.GCHandleToObject(*args), (ParameterExpression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 24)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 carries a GotoExpressionKind as a 4-byte int, for example 2 for Break. The label,
        /// value and node Type follow in slots 1 to 3.
        /// </summary>
        public unsafe static long CreateGotoOfKind(long instance, long* args)
        {
            var outResult = Expression.MakeGoto((GotoExpressionKind)(*(Int32*)args), (LabelTarget)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 24)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Builds an indexer access from the object in slot 0, the indexer PropertyInfo in slot 1
        /// and the index arguments, as one IEnumerable&lt;Expression&gt; handle, in slot 2.
        /// </summary>
        public unsafe static long CreateIndex(long instance, long* args)
        {
            var outResult = Expression.MakeIndex((Expression)GCHandledObjects.GCHandleToObject(*args), (PropertyInfo)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// This is the widest layout in the class, five slots: the result Type, the body, the
        /// finally block, the fault block, and the catch block list at offset 32. The library
        /// rejects a fault block combined with a finally block or with catch handlers.
        /// </summary>
        public unsafe static long CreateTry(long instance, long* args)
        {
            var outResult = Expression.MakeTry((Type)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 24)), (IEnumerable<CatchBlock>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 32)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Uses the same int-then-handles layout as CreateBinary: the ExpressionType in slot 0
        /// selects the unary operator, the operand is in slot 1, and a Type in slot 2 gives the
        /// result type for conversions.
        /// </summary>
        public unsafe static long CreateUnary(long instance, long* args)
        {
            var outResult = Expression.MakeUnary((ExpressionType)(*(Int32*)args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))), (Type)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 16)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Slot 0 is the constructor node and slot 1 the member bindings, which are applied to the
        /// new object after it is constructed.
        /// </summary>
        public unsafe static long CreateMemberInitWithBindings(long instance, long* args)
        {
            var outResult = Expression.MemberInit((NewExpression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<MemberBinding>)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateMemberInitWithBindingArray(long instance, long* args)
        {
            var outResult = Expression.MemberInit((NewExpression)GCHandledObjects.GCHandleToObject(*args), (MemberBinding[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The remainder follows C# rules: for ints, 7 % 3 gives 1 and -7 % 3 gives -1, because the
        /// sign follows the dividend.
        /// </summary>
        public unsafe static long CreateModulo(long instance, long* args)
        {
            var outResult = Expression.Modulo((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateModuloAssign(long instance, long* args)
        {
            var outResult = Expression.ModuloAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateMultiply(long instance, long* args)
        {
            var outResult = Expression.Multiply((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// The product is stored back into the writable left operand in slot 0, without an overflow
        /// check.
        /// </summary>
        public unsafe static long CreateMultiplyAssign(long instance, long* args)
        {
            var outResult = Expression.MultiplyAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Offset 8 equals the sizeof(long) used by the neighbouring methods. Checked variants
        /// throw OverflowException at run time on integer overflow, for example int.MaxValue * 2.
        /// </summary>
        public unsafe static long CreateMultiplyAssignChecked(long instance, long* args)
        {
            var outResult = Expression.MultiplyAssignChecked((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateMultiplyChecked(long instance, long* args)
        {
            var outResult = Expression.MultiplyChecked((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + sizeof(long))));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Negating int.MinValue wraps back to int.MinValue here, while the node from
        /// CreateNegateChecked throws OverflowException instead.
        /// </summary>
        public unsafe static long CreateNegate(long instance, long* args)
        {
            var outResult = Expression.Negate((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        public unsafe static long CreateNegateChecked(long instance, long* args)
        {
            var outResult = Expression.NegateChecked((Expression)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
        
        /// <summary>
        /// Reads only the Type handle in slot 0. The library requires the type to be a value type
        /// or to have a parameterless constructor.
        /// </summary>
        public unsafe static long CreateNewOfType(long instance, long* args)
        {
            var outResult = Expression.New((Type)GCHandledObjects.GCHandleToObject(*args));
            return GCHandledObjects.ObjectToGCHandle(outResult);
        }
    }
}
