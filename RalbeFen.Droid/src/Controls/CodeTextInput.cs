/*
 * Turns an EditText into a numeric code field whose text is reformatted after every keystroke to
 * follow CodeMask: each X takes one digit and any other mask character becomes a space.
 * CodeTextWatcher does the reformatting, trims trailing spaces and enlarges the text once anything
 * is typed. A key listener flags deletions so the next reformat is skipped and characters can be
 * removed. When the typed digits reach the number of X positions, the soft keyboard is hidden and
 * Finished is raised. Long press and the text-selection action mode are disabled, so the field
 * offers no copy or paste menu.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;

namespace RalbeFen.Droid.Controls;

public class CodeTextInput : EditText
{
    /// <summary>
    /// Only X positions take digits, so "XXX XXX" accepts six digits shown in two groups.
    /// </summary>
    public string CodeMask { get; set; } = "XXX XXX";
    public EventHandler<EventArgs> Finished;

    
    public CodeTextInput(Context context) : base(context)
    {
        Initialize();
    }

    public CodeTextInput(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        Initialize();
    }

    public CodeTextInput(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
    {
        Initialize();
    }

    public CodeTextInput(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,
        attrs,
        defStyleAttr, defStyleRes)
    {
        Initialize();
    }

    private void Initialize()
    {
        LongClickable = false;
        LetterSpacing = 0.25f;
        SetSingleLine();
        SetCursorVisible(false);
        Background = null;
        // A numeric input class gives a digit keyboard, and Done is set as its action key.
        InputType = Android.Text.InputTypes.ClassNumber;
        ImeOptions = ImeAction.Done;
        Gravity = GravityFlags.Center;
        SetTextSize(Android.Util.ComplexUnitType.Sp, 14);        
        // The watcher also installs the key listener that detects deletions, so it has to be added
        // before any text is typed.
        AddTextChangedListener(new CodeTextWatcher(this));
        // Returning false from OnCreateActionMode stops the cut/copy/paste action mode from
        // appearing.
        CustomSelectionActionModeCallback = new BlockActionCallback();
    }
    
    private class CodeTextWatcher : Java.Lang.Object, ITextWatcher, INoCopySpan
    {
        private CodeTextInput _editText;
        private bool _isDelete;

        public CodeTextWatcher(CodeTextInput editText)
        {
            _editText = editText;
            var listener = new OnKeyListener();
            // Set on every Del key down and cleared by the next AfterTextChanged, which then skips
            // reformatting once.
            listener.Deleting += (obj, ev) => { _isDelete = true; };
            _editText.SetOnKeyListener(listener);
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            var sequence = s.ToString();
            if (sequence.Length > 0)
            {
                // A trailing space, such as the one left when deleting the 4 from "123 4" gives
                // "123 ", is trimmed so the cursor stays right after the last digit.
                if (sequence[sequence.Length - 1].ToString() == " ")
                {
                    SetText(sequence.TrimEnd());
                }
            }

            // Empty text uses 14sp; any content switches to 26sp.
            _editText.SetTextSize(Android.Util.ComplexUnitType.Sp, _editText.Text.Length == 0 ? 14 : 26);
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
        }

        public void AfterTextChanged(IEditable s)
        {
            if (_isDelete)
            {
                _isDelete = false;
                return;
            }

            // Spaces are stripped so every reformat starts from the bare digits.
            string str = s.ToString().Replace(" ", string.Empty);
            string mask = string.Empty;
            int letter = 0;
            // The predicate is re-checked with the updated letter before each mask character, so
            // the walk stops once every digit is placed: with "XXX XXX" the digits 1234 become
            // "123 4", while 123 gives "123" with no trailing space, and digits beyond the mask
            // are dropped.
            foreach (char ch in _editText.CodeMask.TakeWhile(t => str.Length > letter))
            {
                if (ch.ToString() == "X")
                {
                    mask += $"{str[letter++]}";
                }
                else
                {
                    mask += " ";
                }
            }

            // Writing through SetText also moves the cursor to the end.
            SetText(mask);
            // Number of X positions, 6 for the default mask; with fewer digits than that the
            // method returns without finishing.
            var length = _editText.CodeMask.Replace(" ", string.Empty).Length;
            if (length > str.Length)
            {
                return;
            }
            
            var imm = (InputMethodManager) _editText.Context.GetSystemService(Context.InputMethodService);
            // Finished is raised on every reformat while the digit count is at or above the mask
            // length, after the keyboard is hidden.
            imm.HideSoftInputFromWindow(_editText.WindowToken, 0);
            _editText.Finished?.Invoke(this, EventArgs.Empty);
        }

        private void SetText(string text)
        {
            // The watcher is detached while writing so this programmatic change does not re-enter
            // OnTextChanged and AfterTextChanged.
            _editText.RemoveTextChangedListener(this);
            _editText.Text = text;
            _editText.SetSelection(_editText.Text.Length);
            _editText.AddTextChangedListener(this);
        }
        
        private class OnKeyListener : Java.Lang.Object, View.IOnKeyListener
        {
            public bool OnKey(View v, Keycode keyCode, KeyEvent e)
            {
                if (keyCode == Keycode.Del && e.Action == KeyEventActions.Down)
                {
                    Deleting?.Invoke(this, EventArgs.Empty);
                }

                // Returning false leaves the key event unconsumed, so the deletion itself still
                // happens.
                return false;
            }

            public EventHandler<EventArgs> Deleting;
        }
    }

    private class BlockActionCallback : Java.Lang.Object, ActionMode.ICallback
    {
        public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            return false;
        }

        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            return false;
        }

        public void OnDestroyActionMode(ActionMode mode)
        {
        }

        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            return false;
        }
    }
}
