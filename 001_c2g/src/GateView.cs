/*
 * A gate's actor view, which runs with no animation state machine.
 */
using UnityEngine;

public class GateView : ActorView {

	public GateView( GameObject _gameObject,
		BaseObject _baseObject) : base( _gameObject, _baseObject ) {

	}

	protected override void InitAnimFsm() {

		animFsm = null;
	}
}
