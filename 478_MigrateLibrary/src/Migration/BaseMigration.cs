/*
 * Abstract migration step: subclasses give the source and target versions and the upgrade and
 * downgrade actions, each reporting success.
 */
using System;

namespace Migrate.Library.Migration
{
public abstract class BaseMigration : IMigration
{

public override string ToString() => $"{FromVersion()} to {ToVersion()}";

public virtual void Log(string msg) => Console.WriteLine(msg);

public abstract Version FromVersion();
public abstract Version ToVersion();

public abstract bool Upgrade();
public abstract bool Downgrade();
}

}
