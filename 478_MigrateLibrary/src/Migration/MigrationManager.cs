/*
 * Keeps a registry of migration steps shared across the process and moves a version toward a
 * target one step at a time. RegisterMigration files each step under its FromVersion for upgrades
 * and under its ToVersion for downgrades. Migrate picks the one step from the current version that
 * gets closest to the target without passing it, and runs it. DoMigrations repeats Migrate until
 * the target is reached or a round makes no progress. InvalidMigrationException reports a step
 * whose versions do not strictly increase.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.Library.Migration
{
	public class InvalidMigrationException : Exception
	{

		public IMigration Migration { get; private set; }

		public override string Message {
			get {
				return "[Migration " + (Migration?.ToString()) + "]" + (string.IsNullOrEmpty(base.Message) ? "" : " " + base.Message);
			}
		}

		public InvalidMigrationException(IMigration migration) : base()
		{
			Migration = migration;
		}

		public InvalidMigrationException(IMigration migration, string message) : base(message)
		{
			Migration = migration;
		}

	}

	public class MigrationManager
	{

		/// <summary>
		/// Shared by every caller of the class for the process lifetime; a version can hold several
		/// steps, and duplicates are kept.
		/// </summary>
		private static IDictionary<Version, ICollection<IMigration>> Upgrades { get; set; } = new Dictionary<Version, ICollection<IMigration>>();
		private static IDictionary<Version, ICollection<IMigration>> Downgrades { get; set; } = new Dictionary<Version, ICollection<IMigration>>();

		public static void RegisterMigration(IMigration migration)
		{
			var from = migration.FromVersion();
			var to = migration.ToVersion();

			if (to <= from) throw new InvalidMigrationException(migration, "A versão de origem deve ser menor do que a versão de destino");

			if (Upgrades.ContainsKey(from))
			{
				Upgrades[from].Add(migration);
			}
			else
			{
				Upgrades.Add(migration.FromVersion(), new List<IMigration>() { migration });
			}

			// Downgrades are looked up by the version they start from, which is the step's destination.
			if (!Downgrades.ContainsKey(to)) Downgrades.Add(to, new List<IMigration>());
			Downgrades[to].Add(migration);
		}

		public static Version DoMigrations(Version from, Version to)
		{
			var res = from;
			// A missing, refused or failing step returns the same version and ends the loop, so
			// the result can stop short of to. For example, steps 1.0→1.2 and 1.2→2.0 take 1.0 to
			// 2.0 in two rounds.
			while (res != to)
			{
				res = Migrate(from, to);
				if (res != from)
				{
					from = res;
				}
				else
				{
					break;
				}
			}

			return res;
		}

		public static Version Migrate(Version from, Version to)
		{
			if (from == to) return to;

			var dict = to > from ? Upgrades : Downgrades;
			if (dict.ContainsKey(from))
			{
				// For upgrades the fold keeps the step with the highest ToVersion not above to.
				// For downgrades it keeps the lowest FromVersion not below to. For example, going
				// from 1.0 toward 1.5 with steps ending at 1.1, 1.3 and 2.0, the fold settles on
				// 1.3.
				var migration = dict[from].Aggregate((IMigration)null, new Func<IMigration, IMigration, IMigration>((m1, m2) =>
				{
					// The null seed makes a lone step face the target too; a null m1 (nothing fits yet)
					// gives way to m2 only if m2 fits.
					if (m1 == null) return (to > from ? m2.ToVersion() <= to : m2.FromVersion() >= to) ? m2 : null;
					var m1To = to > from ? m1.ToVersion() : m1.FromVersion();
					var m2To = to > from ? m2.ToVersion() : m2.FromVersion();

					if (to > from)
					{
						if (m1To <= to && m2To <= to)
						{
							return m1To > m2To ? m1 : m2;
						}
						else
						{
							return m1To <= to ? m1 : m2To <= to ? m2 : (IMigration)null;
						}
					}
					else
					{
						if (m1To >= to && m2To >= to)
						{
							return m1To < m2To ? m1 : m2;
						}
						else
						{
							return m1To >= to ? m1 : m2To >= to ? m2 : (IMigration)null;
						}
					}

				}));


				if (migration != null)
				{
					try
					{
						// Upgrade or Downgrade returning false leaves the version unchanged, just
						// as an exception does, so the caller sees no progress.
						return to > from ? migration.Upgrade() ? migration.ToVersion() : from : migration.Downgrade() ? migration.FromVersion() : from;
					}
					catch (Exception ex)
					{
						Log("Falha no " + (to > from ? "upgrade" : "downgrade") + " da migration " + migration.ToString() + ":" + Environment.NewLine + ex.ToString());
						return from;
					}

				}
				else
				{
					return from;
				}
			}
			else
			{
				return from;
			}
		}

		private static void Log(string message)
		{

		}

	}
}
