// Stands in for MvvmCross's Android platform (the bindings that a fluent binding set creates). It reads the
// source path on the binding context's data context (following PropertyChanged along the path) and writes the
// value, through the converter, to the target: a custom target binding registered for that name, else the
// target's property of that name, else the target's event of that name, which runs the bound command. Two-way
// (and one-way-to-source) bindings write back when the target binding reports a change or the target raises
// "<Name>Changed"/"<Name>Change".
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;

namespace MvvmCross.Binding.Bindings;

public class MvxFluentBinding : IDisposable
{
    private readonly IMvxBindingContext _context;
    private readonly MvxFluentBindingDescription _description;
    private readonly List<INotifyPropertyChanged> _sourceSubscriptions = new();
    private readonly IMvxTargetBinding _targetBinding;
    private readonly PropertyInfo _targetProperty;
    private readonly EventInfo _targetEvent;
    private readonly Delegate _targetEventHandler;
    private ICommand _command;
    private bool _updating;

    public MvxFluentBinding(MvxFluentBindingDescription description, IMvxBindingContext context)
    {
        _description = description;
        _context = context;
        var targetType = Target.GetType();
        var name = TargetName;
        if (Mvx.IoCProvider.TryResolve(out IMvxTargetBindingFactoryRegistry registry) && registry.TryCreateBinding(Target, name, out _targetBinding))
        {
        }
        else if ((_targetProperty = FindProperty(targetType, name)) is { CanWrite: true })
        {
            _targetEvent = targetType.GetEvent(name + "Changed") ?? targetType.GetEvent(name + "Change");
        }
        else
        {
            _targetProperty = null;
            // A target without such a property or event leaves the binding inert, as MvvmCross only warns then.
            _targetEvent = targetType.GetEvent(name);
        }

        Mode = description.BindingMode != MvxBindingMode.Default ? description.BindingMode
            : _targetBinding?.DefaultMode is { } mode and not MvxBindingMode.Default ? mode
            : _targetEvent != null && _targetProperty != null ? MvxBindingMode.TwoWay
            : MvxBindingMode.OneWay;

        if (_targetBinding != null && Mode is MvxBindingMode.TwoWay or MvxBindingMode.OneWayToSource)
        {
            _targetBinding.ValueChanged += OnTargetBindingValueChanged;
            _targetBinding.SubscribeToEvents();
        }
        else if (_targetEvent != null && (_targetProperty == null || Mode is MvxBindingMode.TwoWay or MvxBindingMode.OneWayToSource))
        {
            // Whatever the event's signature, its handler calls ours.
            var handler = GetType().GetMethod(_targetProperty == null ? nameof(OnTargetEventCommand) : nameof(OnTargetEventChanged), BindingFlags.NonPublic | BindingFlags.Instance);
            var parameters = _targetEvent.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            var call = Expression.Call(Expression.Constant(this), handler, Expression.Constant(null), Expression.Constant(EventArgs.Empty));
            _targetEventHandler = Expression.Lambda(_targetEvent.EventHandlerType, call, parameters).Compile();
            _targetEvent.AddEventHandler(Target, _targetEventHandler);
        }

        if (Mode != MvxBindingMode.OneTime)
            _context.DataContextChanged += OnDataContextChanged;
        Refresh();
    }

    public object Target => _description.Target;
    /// <summary>
    /// An empty target name always falls back to Text in this stub, whatever the target's type,
    /// unlike MvvmCross, which takes the default binding name registered for the target's type.
    /// </summary>
    public string TargetName => string.IsNullOrEmpty(_description.TargetName) ? "Text" : _description.TargetName;
    public string SourcePath => _description.SourcePath ?? string.Empty;
    public MvxBindingMode Mode { get; }

    /// <summary>The source value as the target gets it (after the converter).</summary>
    public object TargetValue { get; private set; }

    /// <summary>Reads the source again and, unless the binding only writes to the source, updates the target.</summary>
    public void Refresh()
    {
        var (value, _, _) = ReadSource(subscribe: Mode != MvxBindingMode.OneTime);
        if (Mode == MvxBindingMode.OneWayToSource)
        {
            if (_targetProperty != null)
                WriteSource(_targetProperty.GetValue(Target));
            return;
        }

        if (_description.Converter != null)
            value = _description.Converter.Convert(value, TargetValueType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
        if (value == MvxBindingConstant.DoNothing)
            return;
        if (value == MvxBindingConstant.UnsetValue)
            value = TargetValueType.IsValueType ? Activator.CreateInstance(TargetValueType) : null;
        TargetValue = value;
        _updating = true;
        try
        {
            if (_targetBinding != null)
                _targetBinding.SetValue(value);
            else if (_targetProperty != null)
                _targetProperty.SetValue(Target, Coerce(value, _targetProperty.PropertyType));
            else if (_targetEvent != null)
                SetCommand(value as ICommand);
        }
        finally
        {
            _updating = false;
        }
    }

    private Type TargetValueType => _targetBinding?.TargetValueType ?? _targetProperty?.PropertyType ?? typeof(ICommand);

    private void SetCommand(ICommand command)
    {
        if (_command != null)
            _command.CanExecuteChanged -= OnCanExecuteChanged;
        _command = command;
        if (_command != null)
            _command.CanExecuteChanged += OnCanExecuteChanged;
        OnCanExecuteChanged(null, EventArgs.Empty);
    }

    private void OnCanExecuteChanged(object sender, EventArgs e)
    {
        var enabled = Target.GetType().GetProperty("Enabled", typeof(bool));
        if (enabled is { CanWrite: true })
            enabled.SetValue(Target, _command == null || _command.CanExecute(null));
    }

    private void OnTargetEventCommand(object sender, EventArgs e)
    {
        if (_command?.CanExecute(null) == true)
            _command.Execute(null);
    }

    private void OnTargetEventChanged(object sender, EventArgs e)
    {
        if (!_updating)
            WriteSource(_targetProperty.GetValue(Target));
    }

    private void OnTargetBindingValueChanged(object sender, MvxTargetChangedEventArgs e)
    {
        if (!_updating)
            WriteSource(e.Value);
    }

    private void WriteSource(object value)
    {
        var (_, owner, property) = ReadSource(subscribe: false);
        if (property is not { CanWrite: true } || owner == null)
            return;
        if (_description.Converter != null)
            value = _description.Converter.ConvertBack(value, property.PropertyType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
        if (value == MvxBindingConstant.DoNothing || value == MvxBindingConstant.UnsetValue)
            return;
        _updating = true;
        try
        {
            property.SetValue(owner, Coerce(value, property.PropertyType));
        }
        finally
        {
            _updating = false;
        }
    }

    // Walks the source path from the data context; returns the value, the object holding the last step and
    // that step's property.
    private (object Value, object Owner, PropertyInfo Property) ReadSource(bool subscribe)
    {
        if (subscribe)
            Unsubscribe();
        object current = _context.DataContext, owner = null;
        PropertyInfo property = null;
        foreach (var step in SourcePath.Split('.', StringSplitOptions.RemoveEmptyEntries))
        {
            if (current == null)
                return (null, null, null);
            if (subscribe && current is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnSourcePropertyChanged;
                _sourceSubscriptions.Add(notifying);
            }

            owner = current;
            property = FindProperty(current.GetType(), step);
            current = property?.GetValue(current);
        }

        return (current, owner, property);
    }

    private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (!_updating && (string.IsNullOrEmpty(e.PropertyName) || SourcePath.Split('.').Contains(e.PropertyName)))
            Refresh();
    }

    private void OnDataContextChanged(object sender, EventArgs e) => Refresh();

    private void Unsubscribe()
    {
        foreach (var source in _sourceSubscriptions)
            source.PropertyChanged -= OnSourcePropertyChanged;
        _sourceSubscriptions.Clear();
    }

    // The most derived public property of that name (a property hidden with "new" is found once).
    private static PropertyInfo FindProperty(Type type, string name)
    {
        for (; type != null; type = type.BaseType)
        {
            if (type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) is { } property)
                return property;
        }

        return null;
    }

    private static object Coerce(object value, Type type)
    {
        if (value == null)
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        if (type.IsInstanceOfType(value))
            return value;
        if (type == typeof(string))
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        var target = Nullable.GetUnderlyingType(type) ?? type;
        return target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
    }

    public void Dispose()
    {
        Unsubscribe();
        _context.DataContextChanged -= OnDataContextChanged;
        if (_targetEventHandler != null)
            _targetEvent.RemoveEventHandler(Target, _targetEventHandler);
        if (_targetBinding != null)
        {
            _targetBinding.ValueChanged -= OnTargetBindingValueChanged;
            _targetBinding.Dispose();
        }
        else if (_targetProperty == null && _targetEvent != null)
        {
            SetCommand(null);
        }
    }
}
