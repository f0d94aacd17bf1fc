using System;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.SmartUtility.Controllers;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsTheProgramAndItsVersionAndClosesOnItsButton()
        {
            ServiceAggregator.Add<IWpfMessageService>(new Messages());
            var about = Assert.IsType<AboutViewModel>(new AboutController().SetupViewModel());
            var closed = false;
            about.CloseViewModel += (sender, e) => closed = true;

            Assert.Equal(ProductManager.Instance.ApplicationName, about.ApplicationName);
            Assert.Equal(ProductManager.Instance.ProductVersion, about.ProductVersion);
            Assert.NotNull(about.ProductVersion);
            about.RightButtonCommand.Execute(null);
            Assert.True(closed);
        }
    }
}
