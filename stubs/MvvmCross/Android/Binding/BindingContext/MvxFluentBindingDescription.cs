// Stands in for MvvmCross's Android platform (MvxFluentBindingDescription): one binding being described:
// target object and property (For), source path (To), mode, converter and command parameter.
using System.Globalization;
using System.Linq.Expressions;
using MvvmCross.Binding.ValueConverters;
using MvvmCross.Converters;

namespace MvvmCross.Binding.BindingContext;

public abstract class MvxFluentBindingDescription
{
    protected MvxFluentBindingDescription(object target)
    {
        Target = target;
    }

    public object Target { get; }
    public string TargetName { get; protected set; }
    public string SourcePath { get; protected set; }
    public MvxBindingMode BindingMode { get; protected set; } = MvxBindingMode.Default;
    public IMvxValueConverter Converter { get; protected set; }
    public object ConverterParameter { get; protected set; }

    // "vm => vm.A.B" gives "A.B"; any other expression (such as v => v.BindClick()) is run on the
    // target and gives the name it returns.
    protected static string PathOf(LambdaExpression expression, object target)
    {
        var body = expression.Body;
        while (body is UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } unary)
            body = unary.Operand;
        var names = new List<string>();
        while (body is MemberExpression member)
        {
            names.Insert(0, member.Member.Name);
            body = member.Expression;
        }

        if (body is ParameterExpression)
            return string.Join(".", names);
        return Convert.ToString(expression.Compile().DynamicInvoke(target), CultureInfo.InvariantCulture);
    }
}

public class MvxFluentBindingDescription<TTarget, TSource> : MvxFluentBindingDescription where TTarget : class
{
    public MvxFluentBindingDescription(TTarget target) : base(target)
    {
    }

    public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
    {
        TargetName = targetPropertyName;
        return this;
    }

    public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath)
    {
        TargetName = PathOf(targetPropertyPath, Target);
        return this;
    }

    public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath)
    {
        SourcePath = sourcePropertyPath;
        return this;
    }

    public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePropertyPath)
    {
        // A source path with an indexer, such as vm => vm.Items[0], is not turned into a path in
        // this stub but compiled and run with a null target, unlike MvvmCross, which parses the
        // indexer into the path.
        SourcePath = PathOf(sourcePropertyPath, null);
        return this;
    }

    public MvxFluentBindingDescription<TTarget, TSource> Mode(MvxBindingMode mode)
    {
        BindingMode = mode;
        return this;
    }

    public MvxFluentBindingDescription<TTarget, TSource> OneWay() => Mode(MvxBindingMode.OneWay);
    public MvxFluentBindingDescription<TTarget, TSource> TwoWay() => Mode(MvxBindingMode.TwoWay);
    public MvxFluentBindingDescription<TTarget, TSource> OneTime() => Mode(MvxBindingMode.OneTime);
    public MvxFluentBindingDescription<TTarget, TSource> OneWayToSource() => Mode(MvxBindingMode.OneWayToSource);

    public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
    {
        Converter = converter;
        ConverterParameter = converterParameter;
        return this;
    }

    public MvxFluentBindingDescription<TTarget, TSource> WithConversion<TConverter>(object converterParameter = null)
        where TConverter : IMvxValueConverter, new()
        => WithConversion(new TConverter(), converterParameter);

    // The bound command is wrapped so that it runs with this parameter.
    public MvxFluentBindingDescription<TTarget, TSource> CommandParameter(object parameter)
        => WithConversion(new MvxCommandParameterValueConverter(), parameter);
}
