// Stand-in for Prism.Forms: ViewModelLocator and BindableBase.
using System;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Mvvm")]

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty = BindableProperty.CreateAttached(
            "AutowireViewModel", typeof(bool), typeof(ViewModelLocator), false, propertyChanged: Autowire);

        public static bool GetAutowireViewModel(BindableObject view) => (bool)view.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject view, bool value) => view.SetValue(AutowireViewModelProperty, value);

        static void Autowire(BindableObject view, object oldValue, object newValue)
        {
            var type = view.GetType();
            if ((bool)newValue)
                view.BindingContext = Activator.CreateInstance(
                    type.Assembly.GetType(type.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel"));
        }
    }

    /// <summary>
    /// Prism's BindableBase only implements INotifyPropertyChanged and fills the name via
    /// CallerMemberName; this one subclasses BindableObject and needs the name passed.
    /// </summary>
    public abstract class BindableBase : BindableObject
    {
        protected void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);
    }
}
