/*
 * Carries a callback for when the gift animation finishes and a flag for animating changes, which
 * defaults to true.
 */
using System;

namespace RalbeFen.Core.ViewModel.Discover.Args;

public class GiftAnimationInteractionArgs
{
    public Action OnAnimationFinished { get; }
    public bool AnimateChanges { get; }

    public GiftAnimationInteractionArgs(Action onAnimationFinished, bool animateChanges = true)
    {
        OnAnimationFinished = onAnimationFinished;
        AnimateChanges = animateChanges;
    }
}
