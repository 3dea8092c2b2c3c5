using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base;

/// <summary>
/// For ViewModels taking arguments of type <typeparamref name="TParameter"/> navigation.
/// <seealso cref="BaseResultViewModel{TResult}"/>
/// <see cref="BaseViewModel" />
/// <seealso cref="IMvxViewModel{TParameter}" />
/// </summary>
/// <typeparam name="TParameter">The type parameter.</typeparam>
/// <seealso cref="IMvxViewModel{TParameter}" />
public abstract class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
{
    /// <inheritdoc/>
    public abstract void Prepare(TParameter parameter);
}

/// <summary>
/// For view models that have a result of type <typeparamref name="TResult"/> and are navigate to
/// via parameter of type <typeparamref name="TParameter"/> 
/// 
/// <seealso cref="MvvmCross.ViewModels.IMvxViewModel{TParameter}" />
/// <see cref="BaseResultViewModel{TResult}" />
/// <seealso cref="MvvmCross.ViewModels.IMvxViewModel{TParameter,TResult}" /></summary>
/// <typeparam name="TParameter">The type parameter.</typeparam>
/// <typeparam name="TResult">The type of the result.</typeparam>
/// <seealso cref="IMvxViewModel{TParameter, TResult}" />
public abstract class BaseViewModel<TParameter, TResult> : BaseResultViewModel<TResult>, IMvxViewModel<TParameter, TResult>
    where TResult : class
{
    /// <inheritdoc/>
    public abstract void Prepare(TParameter parameter);
}
