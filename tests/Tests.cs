#:package xunit.v3@4.0.3
#:include ../src/*.cs
#:include ../stubs/*.cs
using System.Reflection;
using Milenia;
using UnityEngine;
using Xunit;

public class StandardDialogTests
{
    static void Set(StandardDialog dialog, string name, object value)
    {
        typeof(StandardDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, value);
    }

    [Fact]
    public void ScaleShowsOnTopAndOkayAnswersTrue()
    {
        var dialog = new StandardDialog();
        Assert.False(dialog.gameObject.activeSelf);
        var siblings = dialog.transform.siblings = new() { dialog.transform, new Transform() };
        bool? answer = null;
        dialog.Show(ok => answer = ok && dialog.gameObject.activeSelf);
        Assert.Same(dialog.transform, siblings[1]);
        Assert.True(dialog.gameObject.activeSelf);
        Assert.Equal(new Vector3(1, 1, 1), dialog.transform.localScale);
        dialog.Okay();
        Assert.True(answer);
        Assert.False(dialog.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, dialog.transform.localScale);
    }

    [Fact]
    public void PositionSlidesAndCancelAnswersFalse()
    {
        var dialog = new StandardDialog();
        Set(dialog, "tweenType", TweenType.position);
        Set(dialog, "hidePos", new Vector3(0, -600, 0));
        bool? answer = null;
        dialog.Show(ok => answer = ok);
        Assert.Equal(Vector3.zero, dialog.transform.localPosition);
        dialog.Cancel();
        Assert.False(answer);
        Assert.Equal(new Vector3(0, -600, 0), dialog.transform.localPosition);
    }

    [Fact]
    public void ShowFromCallbackStaysAndOkayWithoutCallbackHides()
    {
        var dialog = new StandardDialog();
        dialog.Show(ok => dialog.Show(null));
        dialog.Okay();
        Assert.True(dialog.gameObject.activeSelf);
        dialog.Okay();
        Assert.False(dialog.gameObject.activeSelf);
    }
}
