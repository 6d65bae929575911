/*
 * Bounded FIFO of recent messages: enqueueing drops the oldest entries beyond five, and dequeuing
 * returns null when nothing is queued.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorvoTix.Shadow {
public class ModelHost_Messages : ModelHost<ModelHost_Messages, ModelItem_Message>
{
	public ModelHost_Messages() : base()
	{
	}
	static public int  MaxQueue = 5;
	
	Queue <ModelItem_Message> _queue = new Queue <ModelItem_Message> ();
	public Queue <ModelItem_Message> queue { get { return _queue; } }
	
	public void EnqueueMessage(ModelItem_Message message)
	{
		_queue.Enqueue(message);

		// With five messages held, enqueueing a sixth pushes the count to 6 and removes the
		// oldest, leaving 5.
		while (_queue.Count > 5)
			_queue.Dequeue();
	}
	public ModelItem_Message DequeueMessage()
	{
		if (_queue.Count > 0) {
			return _queue.Dequeue();
		}
		return null;
	}
}
}
