/*
 * Exposes System.Linq.Expressions members to callers that deal only in 64-bit handles. These are
 * node property reads, Update calls and static Expression factory calls. Each method turns the
 * instance handle and the handles read from args into objects through
 * WinRTBridge.GCHandledObjects, casts them to the parameter types of one library member, calls it,
 * and returns the result through ObjectToGCHandle. Getters and Update methods act on the object
 * behind instance, while the Create methods take all their inputs from args. No state is kept
 * between calls. The number and order of args slots a caller fills must match the overload each
 * method calls.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace UnityEngine.Internal {
    public static partial class AutomationGridInterop {
        /// <summary>
        /// args holds 8-byte handle slots. The offsets are added to args after casting it to nint,
        /// so "+ 8" means 8 bytes (slot 1), not 8 longs. Slots 0, 1 and 2 are left, conversion
        /// lambda and right, in the order BinaryExpression.Update takes them. Update returns the
        /// instance itself when all three equal its current children, and a new node otherwise. A
        /// handle of the wrong type makes the cast throw InvalidCastException.
        /// </summary>
        public static unsafe long UpdateBinary(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Update(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.LambdaExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Expressions is the read-only list of the block's statements in order. Its last item is
        /// the block's value, which GetBlockResult also returns.
        /// </summary>
        public static unsafe long GetBlockExpressions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BlockExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Expressions);
        }
        
        /// <summary>
        /// For every BlockExpression the library reports ExpressionType.Block here.
        /// </summary>
        public static unsafe long GetBlockNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BlockExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).NodeType);
        }
        
        /// <summary>
        /// Result is the last entry of Expressions, so its value becomes the block's value unless
        /// the block's Type is void.
        /// </summary>
        public static unsafe long GetBlockResult(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BlockExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Result);
        }
        
        /// <summary>
        /// Type is the last expression's type, unless the block was built with an explicit type as
        /// in the CreateTypedBlock methods below.
        /// </summary>
        public static unsafe long GetBlockType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BlockExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Type);
        }
        
        /// <summary>
        /// Variables lists the ParameterExpressions scoped to the block. It is empty for blocks
        /// made without variables, such as those from CreateBlockFromList or CreateBlockOfTwo.
        /// </summary>
        public static unsafe long GetBlockVariables(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BlockExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Variables);
        }
        
        /// <summary>
        /// Slot 0 is the variables and slot 1 the expressions, matching BlockExpression.Update.
        /// When both match the current collections, the instance itself comes back.
        /// </summary>
        public static unsafe long UpdateBlock(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BlockExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Update(((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Body is the expression run when this handler catches an exception.
        /// </summary>
        public static unsafe long GetCatchBody(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.CatchBlock)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Body);
        }
        
        /// <summary>
        /// Filter is null for handlers built without one, such as those from
        /// CreateCatchWithVariable or CreateCatchOfType.
        /// </summary>
        public static unsafe long GetCatchFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.CatchBlock)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Filter);
        }
        
        /// <summary>
        /// Test is the exception Type the handler matches. When a variable was given, it equals
        /// that variable's Type.
        /// </summary>
        public static unsafe long GetCatchTest(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.CatchBlock)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Test);
        }
        
        /// <summary>
        /// Variable is null for handlers built from a Type alone, as CreateCatchOfType does.
        /// </summary>
        public static unsafe long GetCatchVariable(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.CatchBlock)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Variable);
        }
        
        /// <summary>
        /// Returns a handle to the string from CatchBlock.ToString.
        /// </summary>
        public static unsafe long GetCatchBlockText(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.CatchBlock)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ToString());
        }
        
        /// <summary>
        /// Slots are variable, filter, body, following CatchBlock.Update.
        /// CreateCatchWithVariableAndFilter reads variable, body, filter instead, so the two
        /// layouts are not interchangeable.
        /// </summary>
        public static unsafe long UpdateCatchBlock(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.CatchBlock)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Update(((System.Linq.Expressions.ParameterExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// IfFalse is the branch evaluated when Test is false.
        /// </summary>
        public static unsafe long GetConditionalIfFalse(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConditionalExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IfFalse);
        }
        
        /// <summary>
        /// IfTrue is the branch evaluated when Test is true.
        /// </summary>
        public static unsafe long GetConditionalIfTrue(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConditionalExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IfTrue);
        }
        
        /// <summary>
        /// Reports ExpressionType.Conditional for nodes from Expression.Condition.
        /// </summary>
        public static unsafe long GetConditionalNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConditionalExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).NodeType);
        }
        
        /// <summary>
        /// Test is the bool-typed condition that selects a branch.
        /// </summary>
        public static unsafe long GetConditionalTest(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConditionalExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Test);
        }
        
        /// <summary>
        /// Type is the branch type, or the explicit type passed to CreateConditionOfType.
        /// </summary>
        public static unsafe long GetConditionalType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConditionalExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Type);
        }
        
        /// <summary>
        /// Slots are test, ifTrue, ifFalse. When all three match the current children, the instance
        /// is returned unchanged.
        /// </summary>
        public static unsafe long UpdateConditional(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConditionalExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Update(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Reports ExpressionType.Constant.
        /// </summary>
        public static unsafe long GetConstantNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConstantExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).NodeType);
        }
        
        /// <summary>
        /// Type is the value's runtime type, typeof(object) for a null value, or the type given to
        /// CreateConstantOfType.
        /// </summary>
        public static unsafe long GetConstantType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConstantExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Type);
        }
        
        /// <summary>
        /// Value is the object the constant holds and can be null.
        /// </summary>
        public static unsafe long GetConstantValue2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ConstantExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Value);
        }
        
        /// <summary>
        /// Document is the SymbolDocumentInfo the source span refers to.
        /// </summary>
        public static unsafe long GetDebugInfoDocument(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Document);
        }
        
        /// <summary>
        /// EndColumn is an int from the node, paired with EndLine to close the span.
        /// </summary>
        public static unsafe long GetDebugInfoEndColumn(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).EndColumn);
        }
        
        /// <summary>
        /// EndLine is the last source line covered by the span.
        /// </summary>
        public static unsafe long GetDebugInfoEndLine(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).EndLine);
        }
        
        /// <summary>
        /// IsClear is true for nodes made by CreateClearDebugInfo, which mark that no sequence
        /// point applies.
        /// </summary>
        public static unsafe long GetDebugInfoIsClear(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsClear);
        }
        
        /// <summary>
        /// Reports ExpressionType.DebugInfo.
        /// </summary>
        public static unsafe long GetDebugInfoNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).NodeType);
        }
        
        /// <summary>
        /// StartColumn opens the span together with StartLine.
        /// </summary>
        public static unsafe long GetDebugInfoStartColumn(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).StartColumn);
        }
        
        /// <summary>
        /// StartLine is the first source line covered by the span.
        /// </summary>
        public static unsafe long GetDebugInfoStartLine(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).StartLine);
        }
        
        /// <summary>
        /// Debug info nodes produce no value, so this Type is void.
        /// </summary>
        public static unsafe long GetDebugInfoType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DebugInfoExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Type);
        }
        
        /// <summary>
        /// Reports ExpressionType.Default.
        /// </summary>
        public static unsafe long GetDefaultNodeType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DefaultExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).NodeType);
        }
        
        /// <summary>
        /// Type is the type whose default value the node yields; void for an empty expression.
        /// </summary>
        public static unsafe long GetDefaultType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.DefaultExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Type);
        }
        
        /// <summary>
        /// Arguments are the expressions passed to the element's Add method.
        /// </summary>
        public static unsafe long GetElementInitArguments(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ElementInit)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Arguments);
        }
        
        /// <summary>
        /// Returns a handle to the string from ElementInit.ToString.
        /// </summary>
        public static unsafe long GetElementInitText(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ElementInit)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ToString());
        }
        
        /// <summary>
        /// Reads a single slot holding the new arguments. When they match the current ones, the
        /// instance itself is returned.
        /// </summary>
        public static unsafe long UpdateElementInit(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.ElementInit)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Update(((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
        /// <summary>
        /// Expression.Add finds a predefined numeric operator or a user-defined op_Addition, and
        /// throws InvalidOperationException when there is none. The addition is unchecked: compiled
        /// with int operands, int.MaxValue + 1 wraps to int.MinValue.
        /// </summary>
        public static unsafe long CreateAdd(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Add(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// The left operand in slot 0 must be writable, such as a variable, field, property or
        /// index. The node's value is the sum stored back into it.
        /// </summary>
        public static unsafe long CreateAddAssign(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.AddAssign(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Same as CreateAddAssign, but a compiled overflow, for example int.MaxValue += 1, throws
        /// OverflowException instead of wrapping.
        /// </summary>
        public static unsafe long CreateAddAssignChecked(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.AddAssignChecked(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Checked addition. With int operands, int.MaxValue + 1 throws OverflowException when the
        /// compiled expression runs.
        /// </summary>
        public static unsafe long CreateAddChecked(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.AddChecked(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Bitwise AND for integers and a non-short-circuit AND for bool. Both operands are always
        /// evaluated.
        /// </summary>
        public static unsafe long CreateAnd(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.And(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Short-circuit AND: the right operand runs only when the left is true. The operands must
        /// be bool or define suitable operators.
        /// </summary>
        public static unsafe long CreateAndAlso(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.AndAlso(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Compound bitwise AND. Slot 0 must be writable and receives the result.
        /// </summary>
        public static unsafe long CreateAndAssign(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.AndAssign(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Builds an IndexExpression, which can be the left side of CreateAssign. The number of
        /// indexes in slot 1 must equal the array's rank.
        /// </summary>
        public static unsafe long CreateArrayAccess(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ArrayAccess(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Same as CreateArrayAccess, but slot 1 is an Expression[] resolved through
        /// GCHandleToPinnedArrayObject rather than GCHandleToObject.
        /// </summary>
        public static unsafe long CreateArrayAccessWithArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ArrayAccess(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// With several indexes the library returns a MethodCallExpression for the array's Get
        /// method, not a BinaryExpression.
        /// </summary>
        public static unsafe long CreateArrayIndex(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ArrayIndex(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Single-index form: the array must be one-dimensional and the index an int expression.
        /// The result is a BinaryExpression of kind ArrayIndex.
        /// </summary>
        public static unsafe long CreateArrayIndexSingle(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ArrayIndex(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Array-of-indexes form of CreateArrayIndex. Slot 1 goes through
        /// GCHandleToPinnedArrayObject.
        /// </summary>
        public static unsafe long CreateArrayIndexWithArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ArrayIndex(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Reads one slot. The operand must be a one-dimensional array expression, and the node's
        /// type is int.
        /// </summary>
        public static unsafe long CreateArrayLength(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ArrayLength(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
        /// <summary>
        /// The right value must be assignable to the left's type, and the left must be writable.
        /// The node evaluates to the assigned value.
        /// </summary>
        public static unsafe long CreateAssign(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Assign(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// The list must hold at least one expression, or the library throws ArgumentException. The
        /// block's value and Type come from the last entry.
        /// </summary>
        public static unsafe long CreateBlockFromList(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
        /// <summary>
        /// Array form of CreateBlockFromList. Slot 0 is resolved through
        /// GCHandleToPinnedArrayObject.
        /// </summary>
        public static unsafe long CreateBlockFromArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Linq.Expressions.Expression[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)))));
        }
        
        /// <summary>
        /// Slot 0 holds the block-scoped variables and slot 1 the statements. The variables are
        /// visible only inside this block.
        /// </summary>
        public static unsafe long CreateBlockWithVariables(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Like CreateBlockWithVariables, with the statements in slot 1 passed as an Expression[].
        /// </summary>
        public static unsafe long CreateBlockWithVariablesArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Two-statement block; its value and Type come from slot 1.
        /// </summary>
        public static unsafe long CreateBlockOfTwo(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Slot 0 fixes the block Type. With typeof(void), the last statement's value is discarded
        /// whatever its type.
        /// </summary>
        public static unsafe long CreateTypedBlockFromList(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Typed block with the statements in slot 1 given as an array.
        /// </summary>
        public static unsafe long CreateTypedBlockFromArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Three-statement block; the result comes from slot 2, at byte offset 16.
        /// </summary>
        public static unsafe long CreateBlockOfThree(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Slots are type, variables, statements, matching the Block overload order.
        /// </summary>
        public static unsafe long CreateTypedBlockWithVariables(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Same layout as CreateTypedBlockWithVariables, but slot 2 holds an Expression[].
        /// </summary>
        public static unsafe long CreateTypedBlockWithVariablesArray(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Four statements read from byte offsets 0, 8, 16 and 24; the last gives the value.
        /// </summary>
        public static unsafe long CreateBlockOfFour(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 24)))))));
        }
        
        /// <summary>
        /// Five statements, the last at byte offset 32 (slot 4).
        /// </summary>
        public static unsafe long CreateBlockOfFive(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Block(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 24))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 32)))))));
        }
        
        /// <summary>
        /// Builds a GotoExpression of kind Break to the label, with Type void and no value.
        /// </summary>
        public static unsafe long CreateBreak(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Break(((System.Linq.Expressions.LabelTarget)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
        /// <summary>
        /// Slot 1 is the value carried to the label; the label's Type must accept it.
        /// </summary>
        public static unsafe long CreateBreakWithValue(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Break(((System.Linq.Expressions.LabelTarget)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Slot 1 sets the goto node's own Type, so it can sit where a non-void expression is
        /// expected.
        /// </summary>
        public static unsafe long CreateBreakOfType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Break(((System.Linq.Expressions.LabelTarget)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Slots are label, value, type, matching the Break overload order.
        /// </summary>
        public static unsafe long CreateBreakWithValueOfType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Break(((System.Linq.Expressions.LabelTarget)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// The variable's Type picks the exceptions caught, and the body can read the caught
        /// exception through it.
        /// </summary>
        public static unsafe long CreateCatchWithVariable(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Catch(((System.Linq.Expressions.ParameterExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Catches exceptions of the Type in slot 0 without exposing them to the body.
        /// </summary>
        public static unsafe long CreateCatchOfType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Catch(((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Slots are variable, body, filter; the filter must be a bool expression. This order
        /// differs from UpdateCatchBlock.
        /// </summary>
        public static unsafe long CreateCatchWithVariableAndFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Catch(((System.Linq.Expressions.ParameterExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Slots are type, body, filter; the filter must be bool.
        /// </summary>
        public static unsafe long CreateCatchOfTypeWithFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Catch(((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Creates a DebugInfoExpression for the document whose IsClear is true.
        /// </summary>
        public static unsafe long CreateClearDebugInfo(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.ClearDebugInfo(((System.Linq.Expressions.SymbolDocumentInfo)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
        /// <summary>
        /// The left operand must be a reference or nullable type. The right operand is evaluated
        /// only when the left is null.
        /// </summary>
        public static unsafe long CreateCoalesce(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Coalesce(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Slot 2 is a one-parameter lambda applied to a non-null left value before it becomes the
        /// result.
        /// </summary>
        public static unsafe long CreateCoalesceWithConversion(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Coalesce(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.LambdaExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// The test must be bool, and ifTrue and ifFalse must have the same type, which becomes the
        /// node's Type.
        /// </summary>
        public static unsafe long CreateCondition(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Condition(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16)))))));
        }
        
        /// <summary>
        /// Slot 3 sets the Type. Unless it is void, both branches must be reference-assignable to
        /// it. For example, string and object branches work with typeof(object).
        /// </summary>
        public static unsafe long CreateConditionOfType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Condition(((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8))))), ((System.Linq.Expressions.Expression)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 16))))), ((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 24)))))));
        }
        
        /// <summary>
        /// Type follows the value's runtime type; a null value gets typeof(object).
        /// </summary>
        public static unsafe long CreateConstant(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Constant(((object)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
        /// <summary>
        /// The value must be assignable to the given type. This lets a null constant be typed as,
        /// for example, string.
        /// </summary>
        public static unsafe long CreateConstantOfType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Constant(((object)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))), ((System.Type)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((nint)args + 8)))))));
        }
        
        /// <summary>
        /// Builds a GotoExpression of kind Continue to the label in slot 0, with Type void.
        /// </summary>
        public static unsafe long CreateContinue(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Linq.Expressions.Expression.Continue(((System.Linq.Expressions.LabelTarget)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)))));
        }
        
    }
}
