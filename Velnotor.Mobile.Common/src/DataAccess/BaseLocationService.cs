/*
 * Base for platform location services. Subclasses implement Start, Stop and Restart and assign
 * Position, which raises LocationUpdate on every set, even when the value is unchanged.
 */
using Velnotor.Mobile.Common.Models;
using System;

namespace Velnotor.Mobile.Common.DataAccess
{
	public abstract class BaseLocationService : ILocationService
	{
		public event EventHandler<EventArgs> LocationUpdate;

		private Coordinate position;
		public Coordinate Position {
			get { return position; }
			protected set {
				position = value;
				if (LocationUpdate != null)
				{
					LocationUpdate(this, EventArgs.Empty);
				}
			}
		}

		public abstract void Start();
		public abstract void Stop();
		public abstract void Restart();
	}
}
