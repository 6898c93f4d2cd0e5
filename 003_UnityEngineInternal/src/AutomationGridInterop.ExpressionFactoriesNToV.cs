using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using WinRTBridge;

namespace UnityEngine.Internal
{
    public static partial class AutomationGridInterop
    {
        public static unsafe long CreateNewArrayBoundsFromEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.NewArrayBounds((Type)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateNewArrayBoundsFromArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.NewArrayBounds((Type)GCHandledObjects.GCHandleToObject(*args), (Expression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1))));
        }

        public static unsafe long CreateNewArrayInitFromEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.NewArrayInit((Type)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateNewArrayInitFromArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.NewArrayInit((Type)GCHandledObjects.GCHandleToObject(*args), (Expression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1))));
        }

        public static unsafe long CreateNot(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Not((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateNotEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.NotEqual((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateOnesComplement(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.OnesComplement((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateOr(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Or((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateOrAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.OrAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateOrElse(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.OrElse((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateParameter(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Parameter((Type)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreatePostDecrementAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.PostDecrementAssign((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreatePostIncrementAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.PostIncrementAssign((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreatePower(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Power((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreatePowerAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.PowerAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreatePreDecrementAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.PreDecrementAssign((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreatePreIncrementAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.PreIncrementAssign((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreatePropertyAccess(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Property((Expression)GCHandledObjects.GCHandleToObject(*args), (PropertyInfo)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateIndexedPropertyFromEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Property((Expression)GCHandledObjects.GCHandleToObject(*args), (PropertyInfo)GCHandledObjects.GCHandleToObject(*(args + 1)), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(args + 2))));
        }

        public static unsafe long CreateIndexedPropertyFromArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Property((Expression)GCHandledObjects.GCHandleToObject(*args), (PropertyInfo)GCHandledObjects.GCHandleToObject(*(args + 1)), (Expression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 2))));
        }

        public static unsafe long CreateQuote(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Quote((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long ReduceExpression(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Expression)GCHandledObjects.GCHandleToObject(instance)).Reduce());
        }

        public static unsafe long ReduceAndCheckExpression(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Expression)GCHandledObjects.GCHandleToObject(instance)).ReduceAndCheck());
        }

        public static unsafe long ReduceExtensionsExpression(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Expression)GCHandledObjects.GCHandleToObject(instance)).ReduceExtensions());
        }

        public static unsafe long CreateReferenceEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.ReferenceEqual((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateReferenceNotEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.ReferenceNotEqual((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateRethrow(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Rethrow());
        }

        public static unsafe long CreateRethrowWithType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Rethrow((Type)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateReturnToLabel(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Return((LabelTarget)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateReturnToLabelWithValue(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Return((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateReturnToLabelOfType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Return((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateReturnToLabelWithValueOfType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Return((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1)), (Type)GCHandledObjects.GCHandleToObject(*(args + 2))));
        }

        public static unsafe long CreateRightShift(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.RightShift((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateRightShiftAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.RightShiftAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateRuntimeVariablesFromEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.RuntimeVariables((IEnumerable<ParameterExpression>)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateRuntimeVariablesFromArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.RuntimeVariables((ParameterExpression[])GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        public static unsafe long CreateSubtract(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Subtract((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateSubtractAssign(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.SubtractAssign((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateSubtractAssignChecked(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.SubtractAssignChecked((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateSubtractChecked(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.SubtractChecked((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateSwitchWithCases(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Switch((Expression)GCHandledObjects.GCHandleToObject(*args), (SwitchCase[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1))));
        }

        public static unsafe long CreateSwitchWithDefault(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Switch((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1)), (SwitchCase[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 2))));
        }

        public static unsafe long CreateSwitchCaseFromEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.SwitchCase((Expression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateSwitchCaseFromArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.SwitchCase((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1))));
        }

        public static unsafe long CreateThrow(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Throw((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateThrowOfType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Throw((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long ExpressionToString(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Expression)GCHandledObjects.GCHandleToObject(instance)).ToString());
        }

        public static unsafe long CreateTryCatch(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TryCatch((Expression)GCHandledObjects.GCHandleToObject(*args), (CatchBlock[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1))));
        }

        public static unsafe long CreateTryCatchFinally(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TryCatchFinally((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1)), (CatchBlock[])GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 2))));
        }

        public static unsafe long CreateTryFault(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TryFault((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateTryFinally(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TryFinally((Expression)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateTypeAs(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TypeAs((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateTypeEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TypeEqual((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateTypeIs(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.TypeIs((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateUnaryPlus(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.UnaryPlus((Expression)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long CreateUnbox(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Unbox((Expression)GCHandledObjects.GCHandleToObject(*args), (Type)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long CreateVariable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Expression.Variable((Type)GCHandledObjects.GCHandleToObject(*args)));
        }

        public static unsafe long GotoKind(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GotoExpression)GCHandledObjects.GCHandleToObject(instance)).Kind);
        }

        public static unsafe long GotoNodeType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GotoExpression)GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }

        public static unsafe long GotoTarget(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GotoExpression)GCHandledObjects.GCHandleToObject(instance)).Target);
        }

        public static unsafe long GotoType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GotoExpression)GCHandledObjects.GCHandleToObject(instance)).Type);
        }

        public static unsafe long GotoValue(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GotoExpression)GCHandledObjects.GCHandleToObject(instance)).Value);
        }

        public static unsafe long UpdateGoto(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GotoExpression)GCHandledObjects.GCHandleToObject(instance)).Update((LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long IndexArguments(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IndexExpression)GCHandledObjects.GCHandleToObject(instance)).Arguments);
        }

        public static unsafe long IndexIndexer(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IndexExpression)GCHandledObjects.GCHandleToObject(instance)).Indexer);
        }

        public static unsafe long IndexNodeType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IndexExpression)GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }

        public static unsafe long IndexObject(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IndexExpression)GCHandledObjects.GCHandleToObject(instance)).Object);
        }

        public static unsafe long IndexType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IndexExpression)GCHandledObjects.GCHandleToObject(instance)).Type);
        }

        public static unsafe long UpdateIndex(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IndexExpression)GCHandledObjects.GCHandleToObject(instance)).Update((Expression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long InvocationArguments(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((InvocationExpression)GCHandledObjects.GCHandleToObject(instance)).Arguments);
        }

        public static unsafe long InvocationTarget(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((InvocationExpression)GCHandledObjects.GCHandleToObject(instance)).Expression);
        }

        public static unsafe long InvocationNodeType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((InvocationExpression)GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }

        public static unsafe long InvocationType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((InvocationExpression)GCHandledObjects.GCHandleToObject(instance)).Type);
        }

        public static unsafe long UpdateInvocation(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((InvocationExpression)GCHandledObjects.GCHandleToObject(instance)).Update((Expression)GCHandledObjects.GCHandleToObject(*args), (IEnumerable<Expression>)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long LabelDefaultValue(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LabelExpression)GCHandledObjects.GCHandleToObject(instance)).DefaultValue);
        }

        public static unsafe long LabelNodeType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LabelExpression)GCHandledObjects.GCHandleToObject(instance)).NodeType);
        }

        public static unsafe long LabelTarget(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LabelExpression)GCHandledObjects.GCHandleToObject(instance)).Target);
        }

        public static unsafe long LabelType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LabelExpression)GCHandledObjects.GCHandleToObject(instance)).Type);
        }

        public static unsafe long UpdateLabel(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LabelExpression)GCHandledObjects.GCHandleToObject(instance)).Update((System.Linq.Expressions.LabelTarget)GCHandledObjects.GCHandleToObject(*args), (Expression)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        public static unsafe long LabelTargetName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.LabelTarget)GCHandledObjects.GCHandleToObject(instance)).Name);
        }

        public static unsafe long LabelTargetType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.LabelTarget)GCHandledObjects.GCHandleToObject(instance)).Type);
        }

        public static unsafe long LabelTargetToString(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.LabelTarget)GCHandledObjects.GCHandleToObject(instance)).ToString());
        }

        public static unsafe long CompileLambda(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LambdaExpression)GCHandledObjects.GCHandleToObject(instance)).Compile());
        }

        public static unsafe long LambdaBody(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((LambdaExpression)GCHandledObjects.GCHandleToObject(instance)).Body);
        }
    }
}
