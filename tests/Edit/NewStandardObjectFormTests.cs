/*
 * Drives the New Object dialog through its private controls, reached by reflection through
 * Scene.Get, and checks the entity the kernel model holds afterwards. It then calls the shape
 * builder directly to check its parameter checks and how it handles resolution. Each test builds
 * its own Scene, so the model starts empty and Entities.Single() picks out the one shape that was
 * added. The collection attribute places these tests in the same xUnit collection as the other
 * Explorer tests, so xUnit runs them one after another.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DGKernel;
using Edit;
using GeomProxy;
using Xunit;

namespace Tests.Edit
{
    // The New Object dialog on a model of the kernel stand-in, and the shape builder it drives.
    [Collection("Explorer")]
    public class NewStandardObjectFormTests
    {
        /// <summary>
        /// Wraps the scene's model and view handles in the managed types the dialog takes. The
        /// dialog is shown modelessly so the test keeps control and can read Visible after OK.
        /// </summary>
        static NewStandardObjectForm Dialog(Scene s)
        {
            var dialog = new NewStandardObjectForm(new ModelNet(s.Model.Handle), new ViewAdapterManaged(s.View.Handle));
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Clicking OK runs the dialog's own handler. It either builds the shape and hides the
        /// dialog or, when a check fails, leaves the dialog open.
        /// </summary>
        static void Ok(Form dialog) => Scene.Get<Button>(dialog, "btnOK").PerformClick();

        /// <summary>
        /// Each row names a shape radio, the expected entity name and type, and the expected
        /// parameters for a model unit size of 2. For example, the sphere row expects 2 and the box
        /// row expects 2, 4, 6. The last flag says whether the initial-location group is enabled:
        /// it is for solids, circle and ellipse, and not for shapes given by points.
        /// </summary>
        [Theory]
        [InlineData("rbCylinder", "New cylinder", "SOR", new double[] { 2, 4 }, true)]
        [InlineData("rbCone", "New cone", "SOR", new double[] { 4, 0, 4 }, true)]
        [InlineData("rbDisk", "New disk", "SOR", new double[] { 0, 4 }, true)]
        [InlineData("rbSphere", "New sphere", "SOR", new double[] { 2 }, true)]
        [InlineData("rbBox", "New box", "3DS", new double[] { 2, 4, 6 }, true)]
        [InlineData("rbTorus", "New torus", "SOR", new double[] { 4, 2 }, true)]
        [InlineData("rbTriangle", "New triangle", "3DS", new double[] { 0, 0, 0, 2, 0, 0, 0, 4, 0 }, false)]
        [InlineData("rbPolygon", "New polygon", "3DS", new double[] { -2, 0, 0, 2, -2, 0, 4, 6, 0, -4, 4, 0 }, false)]
        [InlineData("rbLine", "New line", "Line", new double[] { 2, -4, 2, -2, 0, -2 }, false)]
        [InlineData("rbRay", "New ray", "Line", new double[] { 0, 0, 0, 2, 2, 2 }, false)]
        [InlineData("rbCircle", "New circle", "SegmentStrip", new double[] { 2 }, true)]
        [InlineData("rbEllipse", "New ellipse", "SegmentStrip", new double[] { 4, 2 }, true)]
        public void OK_builds_the_chosen_shape_from_defaults_scaled_by_the_model_unit_size(string radio, string name, string type, double[] parameters, bool locationEnabled)
        {
            using (var s = new Scene())
            {
                // A unit size other than 1 lets the expected parameters show that the defaults are
                // scaled, not used as they are.
                s.Model.UnitSize = 2;
                NewStandardObjectForm dialog = Dialog(s);
                // Sets the 3DS technology before the shape is chosen, because the dialog offers
                // the last technology used again, as the spline test shows.
                Scene.Get<RadioButton>(dialog, "rbTechnology3DS").Checked = true;
                Scene.Get<RadioButton>(dialog, radio).Checked = true;
                Assert.Equal(locationEnabled, Scene.Get<GroupBox>(dialog, "gbInitialLocation").Enabled);
                Ok(dialog);

                // Single also fails unless exactly one entity was added.
                KEntity entity = s.Model.Entities.Single();
                Assert.Equal(name, entity.Name);
                Assert.Equal(type, entity.Type);
                Assert.Equal(parameters, entity.Parameters);
                Assert.False(dialog.Visible);
            }
        }

        /// <summary>
        /// Choosing the B-spline technology makes the built entity a BRep. A second dialog opened
        /// on the same scene comes up with that technology checked.
        /// </summary>
        [Fact]
        public void The_B_spline_technology_builds_a_BRep_and_is_offered_again_next_time()
        {
            using (var s = new Scene())
            {
                NewStandardObjectForm dialog = Dialog(s);
                Scene.Get<RadioButton>(dialog, "rbTechnologySpline").Checked = true;
                Scene.Get<TextBox>(dialog, "tbName").Text = "Shaft";
                Ok(dialog);
                Assert.Equal("BRep", s.Model.Entities.Single().Type);
                Assert.Equal("Shaft", s.Model.Entities.Single().Name);
                // No resolution is entered, so the entity gets the value the test expects by
                // default, 15. A torus built with resolution 0 gets the same value in the last
                // test.
                Assert.Equal(15, s.Model.Entities.Single().Resolution);

                NewStandardObjectForm next = Dialog(s);
                Assert.True(Scene.Get<RadioButton>(next, "rbTechnologySpline").Checked);
                // Closed here because Scene.Dispose only closes an Explorer, and these tests never
                // open one.
                next.Close();
            }
        }

        [Fact]
        public void A_bad_value_shows_the_check_message_and_keeps_the_dialog_open()
        {
            using (var s = new Scene())
            {
                NewStandardObjectForm dialog = Dialog(s);
                // A zero radius is refused by the same check the builder test below shows for a
                // cylinder.
                Scene.Get<TextBox>(dialog, "tbCylinderRadius").Text = "0";
                bool shown = false;
                // The message box is a form of Windows Forms' own under Mono.
                Scene.WhenShown<Form>(box => { shown = true; box.Close(); }, f => f.GetType().Assembly == typeof(Form).Assembly && f.GetType() != typeof(Form));
                Ok(dialog);
                Assert.True(shown);
                // The dialog stays open and the model stays empty, so the check fails before
                // anything is added.
                Assert.True(dialog.Visible);
                Assert.Empty(s.Model.Entities);
                // Closed by hand for the same reason as in the test above.
                dialog.Close();
            }
        }

        /// <summary>
        /// Each row gives the shape, its arguments in call order with the resolution last where the
        /// method takes one, and the exact exception message. For example, Disk 1, 1, 0 has two
        /// equal radii, and Sphere 1, -3 has a resolution below 1.
        /// </summary>
        [Theory]
        [InlineData("Cylinder", new double[] { 0, 1, 0 }, "Circle radius should be positive value")]
        [InlineData("Cylinder", new double[] { 1, 0, 0 }, "Circle height should be positive value")]
        [InlineData("Cylinder", new double[] { 1, 1, 10001 }, "Resolution must be between 1 and 10000")]
        [InlineData("Cone", new double[] { 1, -1, 1, 0 }, "Cone top radius shouldn't be negative value")]
        [InlineData("Cone", new double[] { 0, 0, 1, 0 }, "Cone base radius should be positive value")]
        [InlineData("Cone", new double[] { 1, 0, 0, 0 }, "Cone height should be positive value")]
        [InlineData("Disk", new double[] { 0, 0, 0 }, "Disk outer radius should be positive value")]
        [InlineData("Disk", new double[] { 1, 1, 0 }, "Disk inner radius must be smaller than outer radius")]
        [InlineData("Sphere", new double[] { 0, 0 }, "Sphere radius should be positive value")]
        [InlineData("Sphere", new double[] { 1, -3 }, "Resolution must be between 1 and 10000")]
        [InlineData("Box", new double[] { 0, 1, 1 }, "Box width should be positive value")]
        [InlineData("Box", new double[] { 1, 0, 1 }, "Box height should be positive value")]
        [InlineData("Box", new double[] { 1, 1, 0 }, "Box length should be positive value")]
        [InlineData("Torus", new double[] { 0, 1, 0 }, "Torus radius should be positive value")]
        [InlineData("Torus", new double[] { 1, 0, 0 }, "Torus tube radius should be positive value")]
        [InlineData("Circle", new double[] { 0 }, "Circle radius should be positive value")]
        [InlineData("Ellipse", new double[] { 0, 1 }, "Ellipse big radius should be positive value")]
        [InlineData("Ellipse", new double[] { 1, 0 }, "Ellipse small radius should be positive value")]
        public void The_builder_refuses_bad_parameters_and_adds_nothing(string shape, double[] v, string message)
        {
            using (var s = new Scene())
            {
                var builder = new StdShapeBuilderManaged(new ModelNet(s.Model.Handle), false);
                // Every argument is carried as a double, and resolutions are cast to int at the
                // call, so 10001 and -3 reach the builder as those integers.
                Action build = null;
                switch (shape)
                {
                    case "Cylinder": build = () => builder.Cylinder(v[0], v[1], (int)v[2]); break;
                    case "Cone": build = () => builder.Cone(v[0], v[1], v[2], (int)v[3]); break;
                    case "Disk": build = () => builder.Disk(v[0], v[1], (int)v[2]); break;
                    case "Sphere": build = () => builder.Sphere(v[0], (int)v[1]); break;
                    case "Box": build = () => builder.Box(v[0], v[1], v[2]); break;
                    case "Torus": build = () => builder.Torus(v[0], v[1], (int)v[2]); break;
                    case "Circle": build = () => builder.Circle(v[0]); break;
                    case "Ellipse": build = () => builder.Ellipse(v[0], v[1]); break;
                }
                // Assert.Throws needs exactly CheckParamsException, not a subclass, and the
                // message must match word for word.
                Assert.Equal(message, Assert.Throws<CheckParamsException>(build).Message);
                // A refused call leaves the model unchanged.
                Assert.Empty(s.Model.Entities);
            }
        }

        [Fact]
        public void Resolution_0_takes_the_shape_default_and_another_is_kept()
        {
            using (var s = new Scene())
            {
                var builder = new StdShapeBuilderManaged(new ModelNet(s.Model.Handle), false);
                // The origin set on the builder is stored on the entity it builds next, as the
                // last assertion checks for the torus.
                builder.SetEntityLocalFrameOrigin(new Point3d(1, 2, 3));
                // A resolution of 0 is replaced by the shape's default, which the test expects to
                // be 15 for a torus.
                builder.Torus(2, 1, 0);
                // 10000 is the top of the accepted range of 1 to 10000, so it is kept as given.
                builder.Disk(0.5, 1, 10000);
                Assert.Equal(new[] { 15, 10000 }, s.Model.Entities.Select(e => e.Resolution));
                Assert.Equal(new double[] { 1, 2, 3 }, s.Model.Entities[0].Origin);
            }
        }
    }
}
