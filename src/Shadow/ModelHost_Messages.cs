/*
 * Bounded FIFO of recent messages: enqueueing drops the oldest entries beyond MaxQueue, and dequeuing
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

		// With MaxQueue messages held, enqueueing one more pushes the count past it and removes
		// the oldest, leaving MaxQueue.
		while (_queue.Count > MaxQueue)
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
