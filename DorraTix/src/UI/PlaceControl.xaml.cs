/*
 * Shows one seat on a scheme, sized and styled by scheme version, and reports hover and click
 * through events carrying the bound Место. All three mouse handlers do nothing while an editor
 * drag is active. Hover events are raised for every seat, but the click event, cursor change and
 * grow animation are skipped for taken or disabled seats unless the current role is the cashier
 * role.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syvador.Silverlight.Core.Model;
using ServiceReference1;

namespace DorraTix.UI;

public partial class PlaceControl
{
  readonly SchemeVersion schemeVersion;

  public PlaceControl(SchemeVersion schemeVersion)
  {
    InitializeComponent();

    this.schemeVersion = schemeVersion;
    // S1_0 places are 12x12 with the classic look; S2_0 places are 21x21 with the plain 2026 look.
    // Any other version keeps the size from markup.
    switch (schemeVersion)
    {
      case SchemeVersion.S1_0:
        Width = 12;
        Height = 12;
        classicPlace.Visibility = Visibility.Visible;
        break;

      case SchemeVersion.S2_0:
        Width = 21;
        Height = 21;

        classicPlace.Visibility = Visibility.Collapsed;
        newPlace.Visibility = Visibility.Visible;
        break;
    }
  }

  public void SetAngle(int angle)
  {
  }

  private void Ellipse_MouseEnter(object sender, MouseEventArgs e)
  {
    if (EditDialog.DragActive)
    {
      return;
    }

    var p = (Место)DataContext;

    // Raised before the role check, so listeners hear about taken and disabled seats too.
    PlaceMouseEnter?.Invoke(p);

    // For the cashier role, every seat gets hover feedback and clicks; for other roles, taken or
    // disabled seats get neither.
    if (Data.Instance.РольПользователя != РольПользователя.РаботникКасс)
    {
      if (p.Состояние == СостояниеМеста.Занято ||
      p.IsDisabled)
      {
        return;
      }
    }

    ((FrameworkElement)sender).Cursor = Cursors.Hand;
    // Only S1_0 seats animate; S2_0 seats change only the cursor.
    if (schemeVersion == SchemeVersion.S1_0)
    {
      ((System.Windows.Media.Animation.Storyboard)Resources["StoryboardGrowEllipse"]).Begin();
    }
  }

  private void Ellipse_MouseLeave(object sender, MouseEventArgs e)
  {
    if (EditDialog.DragActive)
    {
      return;
    }

    var p = (Место)DataContext;

    PlaceMouseLeave?.Invoke(p);

    if (Data.Instance.РольПользователя != РольПользователя.РаботникКасс)
    {
      if (p.Состояние == СостояниеМеста.Занято ||
          p.IsDisabled)
      {
        return;
      }
    }

    ((FrameworkElement)sender).Cursor = null;
    // Resets what the grow animation on enter changed, again only for S1_0.
    if (schemeVersion == SchemeVersion.S1_0)
    {
      ((System.Windows.Media.Animation.Storyboard)Resources["StoryboardResetEllipse"]).Begin();
    }
  }

  private void Ellipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
  {
    if (EditDialog.DragActive)
    {
      return;
    }

    var place = (Место)DataContext;

    if (Data.Instance.РольПользователя != РольПользователя.РаботникКасс)
    {
      if (place.Состояние == СостояниеМеста.Занято ||
          place.IsDisabled)
      {
        return;
      }
    }

    // Reached only after the drag and role checks pass.
    PlaceClick?.Invoke(place);
  }

  public event Action<Место> PlaceMouseEnter;

  public event Action<Место> PlaceMouseLeave;

  public event Action<Место> PlaceClick;
}
