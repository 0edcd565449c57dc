/*
 * Shows a modal message dialog on the WPF application's UI thread and returns the user's answer as
 * an ErrorInfo. ExecuteInternal packs its arguments into a RequestState and runs that state's
 * OnDispatched through Application.Current.Dispatcher.Invoke. OnDispatched builds the dialog, has
 * the owner's ConfigureButtons set the button captions, shows the dialog, and writes the outcome
 * into the shared Result object. Execute and both Query overloads only fix some arguments before
 * calling ExecuteInternal.
 */
using System;
using System.Windows.Threading;
namespace App.Views
{
	internal sealed class CallbackDispatcher : OperationBase
	{
		/// <summary>
		/// Carries the arguments into the dispatcher callback and the answer back out, since the
		/// callback takes only one object parameter.
		/// </summary>
		private sealed class RequestState
		{
			public string Name;
			public string Target;
			public string Tag;
			public RequestKind Mode;
			public string Filter;
			public string Sort;
			public ErrorInfo Result;
			public CallbackDispatcher Owner;
			internal object OnDispatched(object state)
			{
				MessageDialog d = new MessageDialog();
				// A null or empty Name falls back to a resource string for the title.
				d.SetTitle = (!string.IsNullOrEmpty(this.Name)) ? this.Name : ResourceStringReader.ReadString(150052);
				d.SetText = this.Target;
				d.SetBoolText = this.Tag;
				// EnableCheckBox is true only when Tag's emptiness, counted as 1 for empty and 0
				// otherwise, equals a stored integer.
				d.EnableCheckBox = (string.IsNullOrEmpty(this.Tag) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47588);
				this.Owner.ConfigureButtons(d, this.Mode, this.Filter, this.Sort);
				ErrorInfo result = this.Result;
				bool? dialogResult = d.ShowDialog();
				// A null dialog result, such as a dialog closed without a choice, becomes false
				// through GetValueOrDefault.
				result.Accept = dialogResult.GetValueOrDefault();
				this.Result.DoNotAskAgain = d.DontShow;
				return ObjectHolder01.Value;
			}
		}
		public CallbackDispatcher()
		{
		}
		public ErrorInfo ExecuteInternal(string name, string target, string tag = null, RequestKind mode = RequestKind.OkCancel, string filter = "", string sort = "")
		{
			CallbackDispatcher.RequestState d = new CallbackDispatcher.RequestState();
			d.Owner = this;
			d.Name = name;
			d.Target = target;
			d.Tag = tag;
			d.Mode = mode;
			d.Filter = filter;
			d.Sort = sort;
			// Result is created here, before dispatch, so that the caller and the callback share
			// the same object.
			d.Result = new ErrorInfo();
			// Invoke is synchronous, so by the time it returns, the callback has already filled in
			// d.Result.
			System.Windows.Application.Current.Dispatcher.Invoke((DispatcherPriority)ResourceBinaryReader.ReadInt32(45692), new DispatcherOperationCallback(d.OnDispatched), ObjectHolder01.Value);
			return d.Result;
		}
		public ErrorInfo Execute(string name, string target, string tag = null)
		{
			// The mode comes from a stored integer rather than this method's own default.
			return this.ExecuteInternal(name, target, tag, (RequestKind)ResourceBinaryReader.ReadInt32(45696), "", "");
		}
		public ErrorInfo Query(string target)
		{
			return this.ExecuteInternal(string.Empty, target, null, (RequestKind)ResourceBinaryReader.ReadInt32(45700), "", "");
		}
		public ErrorInfo Query(string name, string target, RequestKind mode = RequestKind.OkCancel, string filter = "", string sort = "")
		{
			return this.ExecuteInternal(name, target, null, mode, filter, sort);
		}
		private string LocalizeButton(string key)
		{
			// The lookup key is the button key wrapped in two resource strings, and the raw key is
			// passed as the second argument.
			return ResourceText.Translate(string.Concat(ResourceStringReader.ReadString(148918), key, ResourceStringReader.ReadString(9480)), key);
		}
		private string GetOkText()
		{
			return ResourceText.Translate(ResourceStringReader.ReadString(21466), ResourceStringReader.ReadString(20310));
		}
		private string GetCancelText()
		{
			return ResourceText.Translate(ResourceStringReader.ReadString(21521), ResourceStringReader.ReadString(17274));
		}
		private string GetYesText()
		{
			return ResourceText.Translate(ResourceStringReader.ReadString(66726), ResourceStringReader.ReadString(148957));
		}
		private string GetNoText()
		{
			return ResourceText.Translate(ResourceStringReader.ReadString(66783), ResourceStringReader.ReadString(148964));
		}
		private void ConfigureButtons(MessageDialog dialog, RequestKind mode, string filter = "", string sort = "")
		{
			// Modes other than these four leave the dialog's own default captions in place.
			switch (mode)
			{
			case RequestKind.Ok:
				dialog.SetOKButtonText = this.GetOkText();
				dialog.EnableCancelButton = ResourceBinaryReader.ReadInt32(45704) != 0;
				break;
			case RequestKind.OkCancel:
				dialog.SetOKButtonText = this.GetOkText();
				dialog.SetCancelButtonText = this.GetCancelText();
				break;
			case RequestKind.Yes:
				dialog.SetOKButtonText = this.GetYesText();
				dialog.EnableCancelButton = ResourceBinaryReader.ReadInt32(45708) != 0;
				break;
			case RequestKind.YesNo:
				dialog.SetOKButtonText = this.GetYesText();
				dialog.SetCancelButtonText = this.GetNoText();
				break;
			}
			// These checks run after the switch, so a filter or sort caption replaces whatever
			// caption the mode set.
			if ((string.IsNullOrEmpty(filter) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45712))
			{
				dialog.SetOKButtonText = this.LocalizeButton(filter);
			}
			if ((string.IsNullOrEmpty(sort) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45716))
			{
				dialog.SetCancelButtonText = this.LocalizeButton(sort);
			}
		}
	}
}
