/*
 * Fades a WPF element from transparent to opaque by running an opacity animation, optionally after
 * a delay given in milliseconds.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Insta4Fools.UI
{
    /// <summary>
    /// Animations that show elements of the setup window.
    /// </summary>
    public static class Animations
    {
        public static void FadeIn(UIElement element, int duration, int delay = 0)
        {
            // Opacity is set to zero first so the element stays hidden while the delay runs.
            element.Opacity = 0;
            DoubleAnimation animation = new DoubleAnimation(0, 1, TimeSpan.FromMilliseconds(duration));
            animation.BeginTime = TimeSpan.FromMilliseconds(delay);
            element.BeginAnimation(UIElement.OpacityProperty, animation);
        }
    }
}
