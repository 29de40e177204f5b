/*
 * Draws the lock backdrop in code: a dark gray fill, a white glow hanging from above the top edge,
 * and another rising from below the bottom.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using LockScreen.Helper;

namespace LockScreen.Views {
	internal class LockBackground : View {
		
		public LockBackground (Context context) : base (context) { }
		
		public override void Draw (Canvas canvas) {
			
			canvas.DrawColor (new Color (74, 77, 83));
			
			var middle = (float) canvas.Width / 2f;
			
			// In portrait at 1000 px tall, the glow is centered at y = -200 with radius 550, so it
			// reaches y = 350. Landscape uses the width for the radius.
			DrawGradient (canvas, middle, -0.2f * canvas.Height, 0.55f * ((SweetExtensions.IsLandscape (base.Context)) ? canvas.Width : canvas.Height), true);
			DrawGradient (canvas, middle, 1.35f * canvas.Height, 0.65f * canvas.Height, false);
			
		}
		
		private void DrawGradient (Canvas canvas, float x, float y, float radius, bool isRadial) {
			
			if (isRadial) {
				
				var shader = new RadialGradient (x, y, radius, Color.White, Color.Argb (0, 255, 255, 255), Shader.TileMode.Clamp);
				var paint = new Paint ();
				
				paint.SetShader (shader);
				canvas.DrawCircle (x, y, radius, paint);
				
			} else {
				
				// The gradient runs from y = 1.35h up to 0.7h. Clamp leaves everything above 0.7h
				// transparent, and the rectangle covers the whole canvas.
				var shader = new LinearGradient (x, y, x, y - radius, Color.White, Color.Argb (0, 255, 255, 255), Shader.TileMode.Clamp);
				var paint = new Paint ();
				
				paint.SetShader (shader);
				canvas.DrawRect (0f, 0f, canvas.Width, canvas.Height, paint);
			}
			
		}
		
	}
}
