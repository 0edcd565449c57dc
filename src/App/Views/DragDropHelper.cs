/*
 * Position tests used while dragging: where the pointer sits across an element's width, and how
 * far it has moved from a start point.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal static class DragDropHelper
    {
        public static Boolean IsBeyondDragThreshold(FrameworkElement element, Point position, Boolean rightPosition)
        {
            // For an ActualWidth of 800, the right test is X < 700 and the left test is X < 100.
            if (rightPosition)
                return position.X < ((element.ActualWidth / 8) * 7);
            else
                return position.X < ((element.ActualWidth / 8) * 1);
        }

        public static Boolean HasMovedBeyondDragDistance(Point mousePosition, Point controlPosition)
        {
            // Each axis is checked on its own. From (0,0) to (20,31), the 31-unit vertical move
            // alone passes the 30 limit.
            var deltaVertical = Math.Abs(mousePosition.Y - controlPosition.Y);
            var deltaHorizontal = Math.Abs(mousePosition.X - controlPosition.X);

            return deltaHorizontal >= 30 || deltaVertical >= 30;
        }
    }
}
