/*
 * Gives each API call a text Id so that identical concurrent calls can be recognised as one. The
 * Id is built from the name of the member the method is called on, the method name, and the
 * current values of every argument except the last. For example, a call written as
 * `c.Users.Get(42, ct)` gets the Id "Users.Get.42".
 */
using System;
using System.Linq.Expressions;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Connections
{
	public class ApiConnectionItem : BaseApiConnectionItem
	{
		public MvxNotifyTask ApiTask { get; set; }

		public ApiConnectionItem(Expression<Func<IOnlineApiClient, System.Threading.CancellationToken, System.Threading.Tasks.Task>> func, BaseViewModel actualViewModel)
		{
			// The cast throws InvalidCastException if the body is not a method call.
			var methodCallExpression = (MethodCallExpression) func.Body;

			// The name is null when the call target is not a member access, which leaves an empty
			// first segment in the Id.
			var className = (methodCallExpression.Object as MemberExpression)?.Member.Name;
			var methodName = methodCallExpression.Method.Name;

			var objectList = new System.Collections.Generic.List<object>();
            
			// The last argument is skipped, so the token passed in for each call does not change
			// the Id.
			if (methodCallExpression.Arguments.Count > 1)
				for (int i = 0; i < methodCallExpression.Arguments.Count-1; i++)
				{
					try
					{
						// Each argument expression is compiled and run with no parameters to get
						// its current value. An argument that cannot be evaluated is logged and
						// left out of the Id.
						var expression =  Expression.Lambda(methodCallExpression.Arguments[i], null).Compile().DynamicInvoke(null);
						objectList.Add(expression);
					}catch (Exception e)
					{
						Log.Exception(this,"Can't make Lambda Expression with this arg", e);
					}

				}
			var args = objectList.ToArray();
			var argsValue = string.Join(";",args);
            
			Id = $"{className}.{methodName}.{argsValue}";
			ViewModels = new System.Collections.Generic.List<BaseViewModel>{actualViewModel};
		}
	}

    

}
