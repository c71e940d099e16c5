/*
 * Animates a cube of six projected faces, driven by a zero-interval DispatcherTimer that calls
 * Update on each tick. Update runs a state machine: Throwing drops the cube along Z under gravity
 * with bounces, Rotating coasts a drag with decay, and Ending snaps the rotation to the nearest
 * face and, after a throw, raises NewResult once. Press, Manipulate, Release,
 * ManipulationCompleted and Tap feed touch input into the shared spin deltas, position and state.
 * The constructor starts with a throw.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace Dice {
	public partial class DiceControl : UserControl {
		private DispatcherTimer animationTimer;
		private AnimationType animation;
		/// <summary>
		/// dX, dY and dZ are per-tick spin amounts; vZ is the speed along the depth axis.
		/// </summary>
		private double dX, dY, dZ, vZ;
		private Point lastPosition;
		/// <summary>
		/// True while a throw's result is still unreported; it starts true so the opening throw
		/// also reports.
		/// </summary>
		private bool thrown = true;

		private Random randomizer = new Random();
		private double gravity = 5;
		private double throwSpeedMin = 100;
		private double throwSpeedMax = 200;
		private double dMax = 20;

		private Vector3D localPosition = new Vector3D(0, 0, 0);
		/// <summary>
		/// Starts 4000 units out, so the opening throw falls toward Z = 0, where it lands.
		/// </summary>
		private Vector3D globalPosition = new Vector3D(0, 0, -4000);
		private Matrix3D modelRotation = Matrix3D.Identity;

		public event EventHandler<ResultEventArgs> NewResult;

		public DiceControl() {
			InitializeComponent();

			animationTimer = new DispatcherTimer();
			animationTimer.Interval = TimeSpan.Zero;
			animationTimer.Tick += animationTimer_Tick;

			animation = AnimationType.Throwing;

			// Opening spin lies in [-10, 10) per axis; vZ starts at 0, so the cube drops from
			// rest.
			dX = (randomizer.NextDouble() - 0.5) * dMax;
			dY = (randomizer.NextDouble() - 0.5) * dMax;
			dZ = (randomizer.NextDouble() - 0.5) * dMax;

			// One immediate tick places the faces before the timer first fires.
			animationTimer_Tick(this, new EventArgs());
			animationTimer.Start();
		}

		protected void OnNewResult(int result) {
			if(NewResult != null)
				NewResult(this, new ResultEventArgs(result));
		}

		private void animationTimer_Tick(object sender, EventArgs e) {
			Update();
		}

		private void RotateModel(double x, double y) {
			RotateModel(x, y, 0);
		}

		private void RotateModel(double x, double y, double z) {
			// Input deltas are scaled by 0.01 and combined with the accumulated modelRotation; y
			// is negated.
			modelRotation = Matrix3DHelper.CreateRotationZ(z * 0.01) * Matrix3DHelper.CreateRotationX(-y * 0.01) * Matrix3DHelper.CreateRotationY(x * 0.01) * modelRotation;

			Rotate(modelRotation, localPosition, Front, Back, Left, Right, Top, Bottom);
		}
		private void Rotate(Matrix3D rotation, Vector3D localPosition, UIElement front, UIElement back, UIElement left, UIElement right, UIElement top, UIElement bottom) {
			// The front uses the rotation as is; each other face composes it with a fixed quarter
			// or half turn, and all six share one offset.
			Vector3D r = Matrix3DHelper.GetEulerDegrees(rotation);
			Vector3D rBack = Matrix3DHelper.GetEulerDegrees(rotation * Matrix3DHelper.CreateRotationY(180));
			Vector3D rLeft = Matrix3DHelper.GetEulerDegrees(rotation * Matrix3DHelper.CreateRotationY(90));
			Vector3D rRight = Matrix3DHelper.GetEulerDegrees(rotation * Matrix3DHelper.CreateRotationY(-90));
			Vector3D rTop = Matrix3DHelper.GetEulerDegrees(rotation * Matrix3DHelper.CreateRotationX(90));
			Vector3D rBottom = Matrix3DHelper.GetEulerDegrees(rotation * Matrix3DHelper.CreateRotationX(-90));

			Vector3D pos = modelRotation * localPosition;

			PlaneProjection pFront = (PlaneProjection)front.Projection;
			PlaneProjection pBack = (PlaneProjection)back.Projection;
			PlaneProjection pLeft = (PlaneProjection)left.Projection;
			PlaneProjection pRight = (PlaneProjection)right.Projection;
			PlaneProjection pTop = (PlaneProjection)top.Projection;
			PlaneProjection pBottom = (PlaneProjection)bottom.Projection;

			pFront.GlobalOffsetX = pos.X + globalPosition.X; pFront.GlobalOffsetY = pos.Y + globalPosition.Y; pFront.GlobalOffsetZ = pos.Z + globalPosition.Z;
			pBack.GlobalOffsetX = pos.X + globalPosition.X; pBack.GlobalOffsetY = pos.Y + globalPosition.Y; pBack.GlobalOffsetZ = pos.Z + globalPosition.Z;
			pLeft.GlobalOffsetX = pos.X + globalPosition.X; pLeft.GlobalOffsetY = pos.Y + globalPosition.Y; pLeft.GlobalOffsetZ = pos.Z + globalPosition.Z;
			pRight.GlobalOffsetX = pos.X + globalPosition.X; pRight.GlobalOffsetY = pos.Y + globalPosition.Y; pRight.GlobalOffsetZ = pos.Z + globalPosition.Z;
			pTop.GlobalOffsetX = pos.X + globalPosition.X; pTop.GlobalOffsetY = pos.Y + globalPosition.Y; pTop.GlobalOffsetZ = pos.Z + globalPosition.Z;
			pBottom.GlobalOffsetX = pos.X + globalPosition.X; pBottom.GlobalOffsetY = pos.Y + globalPosition.Y; pBottom.GlobalOffsetZ = pos.Z + globalPosition.Z;

			pFront.RotationX = -r.X; pFront.RotationY = -r.Y; pFront.RotationZ = -r.Z;
			pBack.RotationX = -rBack.X; pBack.RotationY = -rBack.Y; pBack.RotationZ = -rBack.Z;
			pLeft.RotationX = -rLeft.X; pLeft.RotationY = -rLeft.Y; pLeft.RotationZ = -rLeft.Z;
			pRight.RotationX = -rRight.X; pRight.RotationY = -rRight.Y; pRight.RotationZ = -rRight.Z;
			pTop.RotationX = -rTop.X; pTop.RotationY = -rTop.Y; pTop.RotationZ = -rTop.Z;
			pBottom.RotationX = -rBottom.X; pBottom.RotationY = -rBottom.Y; pBottom.RotationZ = -rBottom.Z;
		}

		public void Update() {
			switch(animation) {
				case AnimationType.None: break;
				case AnimationType.Rotating:
					RotateModel(dX, dY);

					// Keeping 90% per tick, a spin of 10 drops below length 1 after 22 ticks
					// (10·0.9^22 ≈ 0.98), then Ending settles it.
					dX *= 0.9;
					dY *= 0.9;
					
					if(dX * dX + dY * dY < 1) {
						animation = AnimationType.Ending;
					}
					break;
				case AnimationType.Throwing:
					// Gravity adds 5 per tick, moving the cube toward Z = 0; passing 0 counts as
					// landing.
					vZ += gravity;
					globalPosition.Z += vZ;

					if(globalPosition.Z > 0) {
						globalPosition.Z = 0;

						// Landing faster than 100 bounces back at 40% speed (150 becomes -60) and
						// scales the spins by random factors in (-0.75, 0.25] for X and Y and
						// (-0.25, 0.75] for Z, which can reverse them. A slower landing stops and
						// settles.
						if(vZ > throwSpeedMin) {
							vZ *= -0.4;
							dX *= 0.25 - randomizer.NextDouble();
							dY *= 0.25 - randomizer.NextDouble();
							dZ *= 0.75 - randomizer.NextDouble();
						} else {
							vZ = 0;
							animation = AnimationType.Ending;
						}
					}

					RotateModel(dX, dY, dZ);
					break;
				case AnimationType.Ending:
					// Rounds X and Y to the nearest quarter turn while keeping Z, then steps each
					// by up to 5 per tick toward its target.
					Vector3D rotEulerDegrees = Matrix3DHelper.GetEulerDegrees(modelRotation);
					Vector3D nRot;

					if(rotEulerDegrees.X < -135) {
						nRot.X = -180;
					} else if(rotEulerDegrees.X < -45) {
						nRot.X = -90;
					} else if(rotEulerDegrees.X < 45) {
						nRot.X = 0;
					} else if(rotEulerDegrees.X < 135) {
						nRot.X = 90;
					} else {
						nRot.X = 180;
					}

					if(rotEulerDegrees.Y < -45) {
						nRot.Y = -90;
					} else if(rotEulerDegrees.Y < 45) {
						nRot.Y = 0;
					} else {
						nRot.Y = 90;
					}

					nRot.Z = rotEulerDegrees.Z;

					// Within 5 the angle snaps exactly, so the equality test below can pass; e.g.
					// 83 steps to 88, and 88 snaps to 90.
					if(Math.Abs(rotEulerDegrees.X - nRot.X) < 5) {
						rotEulerDegrees.X = nRot.X;
					} else if(rotEulerDegrees.X < nRot.X) {
						rotEulerDegrees.X += 5;
					} else {
						rotEulerDegrees.X -= 5;
					}

					if(Math.Abs(rotEulerDegrees.Y - nRot.Y) < 5) {
						rotEulerDegrees.Y = nRot.Y;
					} else if(rotEulerDegrees.Y < nRot.Y) {
						rotEulerDegrees.Y += 5;
					} else {
						rotEulerDegrees.Y -= 5;
					}

					if(rotEulerDegrees.X == nRot.X && rotEulerDegrees.Y == nRot.Y) {
						if(thrown) {
							// X 90 with Y 0 gives 1, and X ±180 with Y 0 gives 2. The later chain
							// gives Y 90 → 3, Y -90 → 4, X 0 → 5 and X -90 → 6. Every pair of
							// rounded targets yields 1 to 6.
							int result = 0;

							if(nRot.X == 90 && nRot.Y == 0)
								result = 1;
							else if(nRot.X == 180 || nRot.X == -180)
								if(nRot.Y == 0) result = 2;
							if(nRot.Y == 90)
								result = 3;
							else if(nRot.Y == -90)
								result = 4;
							else if(nRot.X == 0)
								result = 5;
							else if(nRot.X == -90)
								result = 6;

							// Clearing thrown afterwards makes this fire once per throw; settling
							// after a drag stops without a result.
							OnNewResult(result);

							thrown = false;
						}

						animation = AnimationType.None;
						animationTimer.Stop();
					}

					// Rebuilds the rotation from the stepped angles, each truncated to an integer.
					modelRotation = Matrix3DHelper.CreateRotationZ((int)rotEulerDegrees.Z)
						* Matrix3DHelper.CreateRotationY((int)rotEulerDegrees.Y)
						* Matrix3DHelper.CreateRotationX((int)rotEulerDegrees.X);
					Rotate(modelRotation, localPosition, Front, Back, Left, Right, Top, Bottom);
					break;
			}
		}

		/// <summary>
		/// Rebuilds the brushes of the "Brushes" resource so a changed color setting reaches the
		/// faces.
		/// </summary>
		public void UpdateColors() {
			(Resources["Brushes"] as DiceBrushes).Update();
		}

		public void Manipulate(Point position) {
			// Dragging is ignored mid-throw; a coasting spin is halted so the finger takes over.
			if(animation == AnimationType.Throwing)
				return;
			else if(animation == AnimationType.Rotating)
				animationTimer.Stop();

			// The delta since the previous point becomes the spin kept for coasting, so Press must
			// set lastPosition first.
			dX = position.X - lastPosition.X;
			dY = position.Y - lastPosition.Y;

			RotateModel(dX, dY);

			lastPosition = position;
		}

		public void Press(Point position) {
			lastPosition = position;
		}

		public void Release() {
			// Only from rest or coasting: keeps 80% of the last drag delta and lets Rotating decay
			// it, so a flick keeps spinning.
			if(animation == AnimationType.None || animation == AnimationType.Rotating) {
				// abbremsen
				dX *= 0.8;
				dY *= 0.8;

				animation = AnimationType.Rotating;
				animationTimer.Start();
			}
		}

		public void Tap() {
			if(animation == AnimationType.Throwing)
				return;
			
			animation = AnimationType.Throwing;
			// Launches away from Z = 0 at a speed in [100, 200), with spins in [-20, 20), twice
			// the opening range.
			vZ = -(throwSpeedMin + randomizer.NextDouble() * (throwSpeedMax - throwSpeedMin));

			dX = (randomizer.NextDouble() - 0.5) * dMax * 2;
			dY = (randomizer.NextDouble() - 0.5) * dMax * 2;
			dZ = (randomizer.NextDouble() - 0.5) * dMax * 2;

			animationTimer.Start();

			// Marks the throw so its settle reports a result.
			thrown = true;
		}

		public void ManipulationCompleted() {
			// Same damping and hand-off to Rotating as Release.
			if(animation == AnimationType.None || animation == AnimationType.Rotating) {
				// abbremsen
				dX *= 0.8;
				dY *= 0.8;

				animation = AnimationType.Rotating;
				animationTimer.Start();
			}
		}
		
		/// <summary>
		/// None is idle with the timer stopped, Rotating coasts a drag, Ending settles onto a face,
		/// and Throwing falls and bounces.
		/// </summary>
		private enum AnimationType {
			None,
			Rotating,
			Ending,
			Throwing
		}
	}
}
