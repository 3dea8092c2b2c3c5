/*
 * Builds a text key for one API call from an expression tree, so the call can be identified by
 * what it calls and with which values. The constructor reads the called member and method names
 * and evaluates each argument except the last one on its own. It joins those values into Id, and
 * the view model that asked for the call starts the ViewModels list.
 */
using System.Linq.Expressions;
using System.Text.Json;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Connections
{
    public class ApiConnectionItem<T>
        : BaseApiConnectionItem
        where T : class
    {
        public MvvmCross.ViewModels.MvxNotifyTask<T> ApiTask { get; set; }

        public ApiConnectionItem(Expression<Func<IOnlineApiClient, CancellationToken, Task<T>>> func,
                                 BaseViewModel actualViewModel)
        {
            // The cast throws unless the lambda body is itself a method call; a call on something
            // other than a member access leaves className null, so the Id starts with a dot.
            var methodCallExpression = (MethodCallExpression)func.Body;
            var className = (methodCallExpression.Object as MemberExpression)?.Member.Name;
            var method    = methodCallExpression.Method.Name;

            var listParams = new List<object>();
            if (methodCallExpression.Arguments.Count > 1)
            {
                // The last argument is skipped, so a call with one argument gets no values in its
                // key; an argument that cannot be compiled without the lambda's parameters is
                // logged and dropped, which shifts later values left.
                for (var i = 0; i < methodCallExpression.Arguments.Count - 1; i++)
                {
                    try
                    {
                        var expression = methodCallExpression.Arguments[i];
                        var lambda     = Expression.Lambda(expression, Array.Empty<ParameterExpression>()).Compile().DynamicInvoke();
                        listParams.Add(lambda);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(this, "Can't make Lambda Expression with this arg", e);
                    }
                }
            }

            var args      = listParams.ToArray();
            // Values are joined with their ToString, or as JSON when ToString gives only the type
            // name, so a null argument becomes an empty segment.
            var arguments = string.Join(";", args.Select(a => a != null && a.ToString() == a.GetType().ToString()
                                                                  ? JsonSerializer.Serialize(a, a.GetType())
                                                                  : a));
            // For example, a call on member Users to GetProfile with arguments 5 and abc gives
            // Users.GetProfile.5;abc.
            Id         = $"{className}.{method}.{arguments}";
            ViewModels = new List<BaseViewModel> { actualViewModel };
        }
    }
}
