/*
 * Creates a new BackgroundWorker and reads a ContentControl's Content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace App.Views
{

    internal sealed class StaticHolder0202
    {
        /// <summary>
        /// The new worker has progress reporting and cancellation switched off, because both flags
        /// default to false.
        /// </summary>
        internal static BackgroundWorker NewWorker() { return new BackgroundWorker(); }
    }

    internal sealed class StaticHolder0362
    {
        /// <summary>
        /// Returns Content as a plain object, which may be null or a non-text element.
        /// </summary>
        internal static object ContentText(ContentControl control) { return control.Content; }
    }
}
