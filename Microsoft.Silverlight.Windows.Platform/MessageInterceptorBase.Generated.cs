/*
 * Wraps a COM interceptor object so managed code can register window messages and command notify
 * codes, singly or as ranges, and receive the callbacks as .NET events. Each add or remove method
 * forwards to the underlying COMObject and silently does nothing when that object is null, or when
 * a range is null or empty. The protected constructor creates the object from a ProgID and, only
 * if a COM object results, hooks its two intercept callbacks to raise WindowMessage and
 * CommandMessage.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Microsoft.Silverlight.Windows.Platform
	{
		public abstract class MessageInterceptorBase : BaseCOMObjectWrapper
			{
				
				/// <summary>
				/// Raised with the msg, wp and lp values passed to the COM object's
				/// OnMessageIntercept callback; never raised if the constructor got no COM object.
				/// </summary>
				public event EventHandler<WindowMessageEventArgs> WindowMessage;
				
				public event EventHandler<CommandMessageEventArgs> CommandMessage;
				
				
				public void AddMessageIntercept( uint Message )
					{
						if( ( COMObject == null ) )
							{
								return;
							}
						
						COMObject.AddMessageIntercept( Message );
					}
				
				
				public void AddMessageRangeIntercept( System.Collections.Generic.IEnumerable<uint> MessageRange )
					{
						// A null or empty range returns here, so the COM object is never called
						// with nothing to add.
						if( ( COMObject == null ) || ( MessageRange == null ) || ( MessageRange.Count() == 0 ) )
							{
								return;
							}
						
						COMObject.AddMessageRangeIntercept( MessageRange );
					}
				
				
				public void RemoveMessageIntercept( uint Message )
					{
						if( ( COMObject == null ) )
							{
								return;
							}
						
						COMObject.RemoveMessageIntercept( Message );
					}
				
				
				public void RemoveMessageRangeIntercept( System.Collections.Generic.IEnumerable<uint> MessageRange )
					{
						if( ( COMObject == null ) || ( MessageRange == null ) || ( MessageRange.Count() == 0 ) )
							{
								return;
							}
						
						COMObject.RemoveMessageRangeIntercept( MessageRange );
					}
				
				
				/// <summary>
				/// Registers a single notify code; CommandMessage later reports it as nc together
				/// with ctrlid.
				/// </summary>
				public void AddCommandMessageIntercept( uint NotifyCode )
					{
						if( ( COMObject == null ) )
							{
								return;
							}
						
						COMObject.AddCommandMessageIntercept( NotifyCode );
					}
				
				
				public void AddCommandMessageRangeIntercept( System.Collections.Generic.IEnumerable<uint> NotifyCodeRange )
					{
						if( ( COMObject == null ) || ( NotifyCodeRange == null ) || ( NotifyCodeRange.Count() == 0 ) )
							{
								return;
							}
						
						COMObject.AddCommandMessageRangeIntercept( NotifyCodeRange );
					}
				
				
				public void RemoveCommandMessageIntercept( uint NotifyCode )
					{
						if( ( COMObject == null ) )
							{
								return;
							}
						
						COMObject.RemoveCommandMessageIntercept( NotifyCode );
					}
				
				
				public void RemoveCommandMessageRangeIntercept( System.Collections.Generic.IEnumerable<uint> NotifyCodeRange )
					{
						if( ( COMObject == null ) || ( NotifyCodeRange == null ) || ( NotifyCodeRange.Count() == 0 ) )
							{
								return;
							}
						
						COMObject.RemoveCommandMessageRangeIntercept( NotifyCodeRange );
					}
				
				
				/// <summary>
				/// The handlers are attached once per instance and read the events when a callback
				/// fires, so subscribers added after construction still receive messages.
				/// </summary>
				protected MessageInterceptorBase( System.String ProgID  ) : 
						
						base( ProgID )
					{
						if( ( COMObject != null ) )
							{
								OnMessageInterceptHandler _onMessageInterceptDelegate = delegate ( uint msg, uint wp, int lp )
											{
												// Without this check a callback arriving with no
												// subscribers would throw a NullReferenceException.
												if( WindowMessage != null )
													{
														WindowMessage( this, new WindowMessageEventArgs( msg, wp, lp ) );
													}
											};
								
								COMObject.OnMessageIntercept += _onMessageInterceptDelegate;
								
								OnCommandInterceptHandler _onCommandInterceptDelegate = delegate ( uint nc, uint ctrlid )
											{
												if( CommandMessage != null )
													{
														CommandMessage( this, new CommandMessageEventArgs( nc, ctrlid ) );
													}
											};
								
								COMObject.OnCommandIntercept += _onCommandInterceptDelegate;
							}
					}
				
				private MessageInterceptorBase( System.Object COMObject  ) : 
						
						base( COMObject )
					{
					}
			}
	}
